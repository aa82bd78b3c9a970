/*
 * Holds an integer status and an arbitrary payload object, both freely readable and writable
 * without checks.
 */
namespace IXTEZO.Admin.Tools
{
    public class MessageStatus
    {
        private int _Status;
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private object _Data;

        public object Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }

    }
}

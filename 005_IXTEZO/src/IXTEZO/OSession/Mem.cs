/*
 * Exposes the signed-in member's data as static properties over session values, each read and
 * written through ComUtls.GetSession and ComUtls.SetSession under its own key. When the session
 * holds nothing, a getter returns a fixed fallback, and that fallback is not written back.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using IXTEZO.Entities;

namespace IXTEZO.OSession
{
    public abstract class Mem
    {
        public static tbUser User 
        {
            get 
            {
                // A missing user yields a fresh empty tbUser on every call, so changes made to it
                // are lost unless it is assigned back through the setter.
                tbUser _u = ComUtls.GetSession("__obvilix__mem_User") as tbUser;
                if (_u == null)
                {
                    _u = new tbUser();
                }
                return _u;
            }
            set { ComUtls.SetSession("__obvilix__mem_User", value); } 
        }
        /// <summary>
        /// The int getters cast the stored object directly, so the session value must be a boxed
        /// int, which is what the setters store. A missing value gives 0 here, -1 for ID and 2 for
        /// GroupID.
        /// </summary>
        public static int Wealth { get { object o = ComUtls.GetSession("__obvilix__mem_Wealth"); if (o != null) { return (int)o; } else return 0; } set { ComUtls.SetSession("__obvilix__mem_Wealth", value); } }
        public static int ID { get { object o = ComUtls.GetSession("__obvilix__mem_id"); if (o != null) { return (int)o; } else { return -1; } } set { ComUtls.SetSession("__obvilix__mem_id", value); } }
        public static string Username { 
            get 
            {
                object o = ComUtls.GetSession("__obvilix__mem_username");
                if (o == null) { o = ""; }
                else if (string.IsNullOrEmpty(o.ToString())) { o = "u_" + ID.ToString().PadLeft(10, '0'); }
                return o.ToString(); 
            } 
            set { ComUtls.SetSession("__obvilix__mem_username", value); } }
        public static int GroupID { get { object o = ComUtls.GetSession("__obvilix__mem_GroupID"); if (o != null) { return (int)o; } else return 2; } set { ComUtls.SetSession("__obvilix__mem_GroupID", value); } }
        public static string Pin { get { object o = ComUtls.GetSession("__obvilix__mem_pin"); if (o != null) { return o.ToString(); } else return string.Empty; } set { ComUtls.SetSession("__obvilix__mem_pin", value); } }
        public static string Email { get { object o = ComUtls.GetSession("__obvilix__mem_Email"); if (o != null) { return o.ToString(); } else return string.Empty; } set { ComUtls.SetSession("__obvilix__mem_Email", value); } }
        public static string MPhone { get { object o = ComUtls.GetSession("__obvilix__mem_MPhone"); if (o != null) { return o.ToString(); } else return string.Empty; } set { ComUtls.SetSession("__obvilix__mem_MPhone", value); } }
    }



}


/*
 * Holds one license's fields as "Name=value" strings plus a Flag that is the MD5 digest of the
 * other six, in the form LicenseServer joins with commas into the license text.
 */
namespace IXTEZO.License
{
    /// <summary>
    /// License表实体类
    /// </summary>
    public class License
    {
        #region Model

        private string _MacCode;

        public string MacCode
        {

            // Setters keep the value as given, without the "Name=" prefix, and do not recompute
            // Flag, so only the constructor produces the prefixed, signed form.
            set { _MacCode = value; }
            get { return _MacCode; }
        }

        private string _WebsiteDomain;

        public string WebsiteDomain
        {
            set { _WebsiteDomain = value; }
            get { return _WebsiteDomain; }
        }

        private string _Authority;
        public string Authority
        {
            set { _Authority = value; }
            get { return _Authority; }
        }

        private string _ColumnID;
        public string ColumnID
        {
            set { _ColumnID = value; }
            get { return _ColumnID; }
        }

        private string _FromDate;
        public string FromDate
        {
            set { _FromDate = value; }
            get { return _FromDate; }
        }

        private string _ToDate;
        public string ToDate
        {
            set { _ToDate = value; }
            get { return _ToDate; }
        }

        private string _Flag;
        public string Flag
        {
            set { _Flag = value; }
            get { return _Flag; }
        }

        #endregion Model

        /// <summary>
        /// The digest input joins the prefixed fields in the order MacCode, WebsiteDomain,
        /// ColumnID, FromDate, ToDate, Authority, which differs from the parameter order; ColumnID
        /// "5", for instance, is stored and hashed as "ColumnID=5".
        /// </summary>
        public License(string MacCode, string WebsiteDomain, string ColumnID, string FromDate, string ToDate, string Authority)
        {
            _MacCode = "MacCode=" + MacCode;
            _WebsiteDomain = "WebsiteDomain=" + WebsiteDomain;            
            _ColumnID = "ColumnID=" + ColumnID;
            _FromDate = "FromDate=" + FromDate;
            _ToDate = "ToDate=" + ToDate;
            _Authority = "Authority=" + Authority;
            _Flag = "Flag=" + IXTEZO.Utls.StringUtls.MD5(_MacCode + "," + _WebsiteDomain + "," + _ColumnID + "," + _FromDate + "," + _ToDate + "," + _Authority);
        }
    }
}

/*
 * Keeps each visitor's recently viewed items in two stores. The outer methods keep a
 * comma-separated ID list per object type in a cookie, newest first and at most CAPACITY entries;
 * GetCookieKey maps the type name to the cookie name. The nested Product, Project and Download
 * classes keep database rows per user and item instead. Their Add bumps the hit count and last
 * time of an existing row or inserts a new one, GetIDs and GetHistory read the user's rows newest
 * first, and Clear deletes them. The user key is the session ID as text, or Guest.GuestID when
 * that ID is negative.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using IXTEZO.Entities;
using IXTEZO.OCookie;
using BlueCrystal.Data;
using System.Web;

namespace IXTEZO
{
    /// <summary>
    /// “浏览历史”类
    /// </summary>
    public class OHistory
    {
        /// <summary>
        /// 存储在Cookies中历史浏览信息的键值
        /// </summary>
        public const string COOKIE_KEY_PRODUCT = "__obvilix__product_history";

        /// <summary>
        /// 浏览项目记录键值
        /// </summary>
        public const string COOKIE_KEY_PROJECT = "__obvilix__project_history";
        /// <summary>
        /// 下载记录键值
        /// </summary>
        public const string COOKIE_KEY_DOWNLOAD = "__obvilix__download_history";

        /// <summary>
        /// Cookie name for the news history list.
        /// </summary>
        public const string COOKIE_KEY_NEWS = "__obvilix__news_history";

        /// <summary>
        /// 历史记录保存时长
        /// </summary>
        private const int EXPIRATION = 6 * 3600;

        /// <summary>
        /// 历史记录保存主键最大容量
        /// </summary>
        private const int CAPACITY = 8;

        /// <summary>
        /// 获取对应的Key
        /// </summary>
        /// <param name="objType"></param>
        /// <returns></returns>
		private static string GetCookieKey(string objType)
		{

            // Any name not listed, null included, falls through to the product cookie.
            switch (objType)
            {
                case "news" :
                    return COOKIE_KEY_NEWS;
                case "project":
                    return COOKIE_KEY_PROJECT;
                case "download":
                    return COOKIE_KEY_DOWNLOAD;
                default :
                    return COOKIE_KEY_PRODUCT;
            }

		}

		/// <summary>
        /// 保存ID到Cookies
		/// </summary>
		/// <param name="val"></param>
		private static void SetCookie(string val, string objType)
		{
            HttpCookie objCookie = new HttpCookie(GetCookieKey(objType), val);
            // EXPIRATION is 6 * 3600 = 21600 and is passed to AddMinutes, so the cookie expires
            // 21600 minutes, which is 15 days, from now.
            objCookie.Expires = DateTime.Now.AddMinutes(OHistory.EXPIRATION);
            // The cookie goes out on the response and carries the whole new list under the type's
            // cookie name.
            HttpContext.Current.Response.Cookies.Add(objCookie);    
		}

		/// <summary>
        /// 获取Cookies中保存的历史浏览ID列表
		/// </summary>
		/// <returns></returns>
		private static string GetCookie(string objType)
		{
            string val = string.Empty;
            string key = GetCookieKey(objType);

            // The stored value is used only if ComUtls.CheckIDsFormat accepts it; anything else
            // counts as no history.
            val = ComUtls.GetCookie( key );
            if (!ComUtls.CheckIDsFormat(val))
            {
                val = string.Empty;
            }

            return val;
		}

        public static string[] GetIDArray(string objType)
        {
            string str = GetCookie(objType);
            // Splitting an empty string yields one empty element. A visitor with no history
            // therefore gets an array of length one holding "", never an empty array.
            string[] strArr = str.Split(',');
            return strArr;
        }

        public static void Add(int oid,string objType)
        {
            string str = GetCookie(objType);

            // Removes an earlier copy of the ID so it is not listed twice. The start-or-comma
            // prefix and the comma-or-end lookahead match only whole IDs: with "12,3,45" and ID 3
            // the match is ",3", leaving "12,45", and ID 12 would not match inside "112" or "123".
            string pattern = "(^|,)" + oid + "(?=,|$)";
            str = Regex.Replace(str, pattern, string.Empty);
            pattern = @"^,";
            // Removing the first ID leaves a leading comma, as in ",3,45", which is stripped here.
            str = Regex.Replace(str, pattern, string.Empty);
            // The ID goes in front, so the list runs newest first: "3,45" with ID 12 becomes
            // "12,3,45", and an empty list becomes just "12".
            str = oid + (str.Length > 0 ? "," : string.Empty) + str;

            // Only one ID is added per call, so the list exceeds CAPACITY by at most one. Only the
            // last, oldest ID is dropped, so nine entries become eight.
            if (str.Split(',').Length > CAPACITY)
            {
                str = Regex.Replace(str, ",\\d+$", string.Empty);
            }

            SetCookie(str,objType);
           
        }

        /// <summary>
        /// 产品类的浏览。
        /// </summary>
        public class Product
        {
            /// <summary>
            /// 获取ID列表。
            /// </summary>
            /// <returns></returns>
            public static string GetIDs()
            {
                string idList = string.Empty;
                // A negative session ID selects Guest.GuestID as the user key; otherwise the ID's
                // text is used. Every method in these nested classes repeats this rule, so
                // changing it in one place alone would split a user's rows across two keys.
                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }
                
                // Reads only ProductID for this user, ordered by LastTime with the newest first,
                // passing CAPACITY to ToDataTable as the row count.
                DataTable dt = DbSession.Default.From<Entities.tbProductViewedHistory>()
                    .Select(new Field[] { tbProductViewedHistory._.ProductID })
                    .Where(tbProductViewedHistory._.UserID == userID)
                    .OrderBy(tbProductViewedHistory._.LastTime.Desc)
                    .ToDataTable(CAPACITY);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    string id = dr["ProductID"].ToString();
                    // IDs are joined with commas in query order, and no rows gives an empty
                    // string.
                    if (i != 0)
                    {
                        idList += ",";
                    }

                    idList += id;
                }
                return idList;
                
            }

            public static void Add(int productID)
            {
                DateTime now = DateTime.Now;
                string ip = ComUtls.HostAddress;
                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }
                // The existing row is looked up by product ID and user key together.
                WhereClip where = tbProductViewedHistory._.ProductID == productID;
                where = where && tbProductViewedHistory._.UserID == userID;

                bool exists = DbSession.Default.Exists<Entities.tbProductViewedHistory>(where);
                if (exists)
                {
                    // Hits is incremented inside the statement, so the current count is never read
                    // first. {0} is the integer product ID placed without quotes, {1} the user
                    // key, {2} the time and {3} the address.
                    string sql = "UPDATE [tbProductViewedHistory] SET [Hits]=[Hits]+1, [LastTime]='{2}', [LastIP]='{3}' WHERE [ProductID]={0} AND [UserID]='{1}'";
                    // Single quotes are doubled so the user key and address stay within their
                    // quoted SQL literals; a null becomes an empty string.
                    string safeUserID = (userID ?? string.Empty).Replace("'", "''");
                    string safeIP = (ip ?? string.Empty).Replace("'", "''");
                    // The local time is written in yyyy-MM-dd HH:mm:ss form inside the quoted
                    // literal.
                    sql = string.Format(sql, productID, safeUserID, now.ToString("yyyy-MM-dd HH:mm:ss"), safeIP);
                    DbSession.Default.Excute(sql);
                }
                else
                {
                    tbProductViewedHistory info = new tbProductViewedHistory();

                    // A first view starts at one hit, with InputTime and LastTime set to the same
                    // instant and a fixed OrderID of 50.
                    info.Enable = true;
                    info.Hits = 1;
                    info.InputTime = now;
                    info.LastIP = ip;
                    info.LastTime = now;
                    info.OrderID = 50;
                    info.ProductID = productID;
                    info.UserID = userID;

                    DbSession.Default.Save(info);
                }

            }

            public static DataTable GetHistory(Field[] queryFields)
            {
                DataTable dt = new DataTable ();

                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }

                // Returns the caller's chosen columns from the history view, newest view first,
                // with CAPACITY passed as the row count. The user key is matched with Like here,
                // while Download.GetHistory uses equality.
                dt = DbSession.Default.From<Entities.VW_ProductViewedHistory>()
                    .Select(queryFields)
                    .Where(VW_ProductViewedHistory._.HistoryUserID.Like( userID ))
                    .OrderBy(VW_ProductViewedHistory._.HistoryLastTime.Desc)
                    .ToDataTable(CAPACITY);

                return dt;
            }

            /// <summary>
            /// Same user-key rule as the other methods; within this class only Clear calls it.
            /// </summary>
            private static string GetUserIDForDb()
            {
                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }

                return userID;
            }

            /// <summary>
            /// 清空历史浏览记录
            /// </summary>
            public static void Clear()
            {

                string userID = GetUserIDForDb();

                WhereClip where = Entities.tbProductViewedHistory._.UserID == userID;

                // Deletes every row for the user key, whatever its Enable value.
                DbSession.Default.Delete<Entities.tbProductViewedHistory>(where);
            }
        }

        /// <summary>
        /// 项目类的浏览
        /// </summary>
        public class Project
        {
            /// <summary>
            /// 获取ID列表。
            /// </summary>
            /// <returns></returns>
            public static string GetIDs()
            {
                string idList = string.Empty;
                // Works like Product.GetIDs on the project table: ProjectID values for the user
                // key, newest LastTime first, joined by commas.
                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }

                DataTable dt = DbSession.Default.From<Entities.tbProjectViewedHistory>()
                    .Select(new Field[] { tbProjectViewedHistory._.ProjectID })
                    .Where(tbProjectViewedHistory._.UserID == userID)
                    .OrderBy(tbProjectViewedHistory._.LastTime.Desc)
                    .ToDataTable(CAPACITY);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    string id = dr["ProjectID"].ToString();
                    if (i != 0)
                    {
                        idList += ",";
                    }

                    idList += id;
                }
                return idList;

            }

            public static void Add(int ProjectID)
            {
                DateTime now = DateTime.Now;
                string ip = ComUtls.HostAddress;
                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }

                WhereClip where = tbProjectViewedHistory._.ProjectID == ProjectID;
                where = where && tbProjectViewedHistory._.UserID == userID;

                // Exists decides between incrementing the existing row and inserting a new one, as
                // in Product.Add.
                bool exists = DbSession.Default.Exists<Entities.tbProjectViewedHistory>(where);
                if (exists)
                {
                    // {0} is the integer project ID placed without quotes; the other three values
                    // go inside quoted literals.
                    string sql = "UPDATE [tbProjectViewedHistory] SET [Hits]=[Hits]+1, [LastTime]='{2}', [LastIP]='{3}' WHERE [ProjectID]={0} AND [UserID]='{1}'";
                    // Quotes in the user key and address are doubled before formatting.
                    string safeUserID = (userID ?? string.Empty).Replace("'", "''");
                    string safeIP = (ip ?? string.Empty).Replace("'", "''");
                    sql = string.Format(sql, ProjectID, safeUserID, now.ToString("yyyy-MM-dd HH:mm:ss"), safeIP);
                    DbSession.Default.Excute(sql);
                }
                else
                {
                    tbProjectViewedHistory info = new tbProjectViewedHistory();

                    // New rows take the same starting values as product history: one hit, equal
                    // InputTime and LastTime, and OrderID 50.
                    info.Enable = true;
                    info.Hits = 1;
                    info.InputTime = now;
                    info.LastIP = ip;
                    info.LastTime = now;
                    info.OrderID = 50;
                    info.ProjectID = ProjectID;
                    info.UserID = userID;

                    DbSession.Default.Save(info);
                }

            }

            public static DataTable GetHistory(Field[] queryFields)
            {
                DataTable dt = new DataTable();

                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }

                // Matches the user key with Like, as Product.GetHistory does.
                dt = DbSession.Default.From<Entities.VW_ProjectViewedHistory>()
                    .Select(queryFields)
                    .Where(VW_ProjectViewedHistory._.HistoryUserID.Like(userID))
                    .OrderBy(VW_ProjectViewedHistory._.HistoryLastTime.Desc)
                    .ToDataTable(CAPACITY);

                return dt;
            }
            private static string GetUserIDForDb()
            {
                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }

                return userID;
            }

            /// <summary>
            /// 清空历史浏览记录
            /// </summary>
            public static void Clear()
            {
                string userID = GetUserIDForDb();
                WhereClip where = Entities.tbProjectViewedHistory._.UserID == userID;
                // Removes all project history rows for the current user key.
                DbSession.Default.Delete<Entities.tbProjectViewedHistory>(where);
            }
        }

        /// <summary>
        /// Download history in the database, with the same methods and user-key rule as Product and
        /// Project, over the download table and view.
        /// </summary>
        public class Download
        {
            /// <summary>
            /// 获取ID列表。
            /// </summary>
            /// <returns></returns>
            public static string GetIDs()
            {
                string idList = string.Empty;
                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }

                // Reads DownloadID values for the user key, newest LastTime first, with CAPACITY
                // passed as the row count.
                DataTable dt = DbSession.Default.From<Entities.tbDownloadViewedHistory>()
                    .Select(new Field[] { tbDownloadViewedHistory._.DownloadID })
                    .Where(tbDownloadViewedHistory._.UserID == userID)
                    .OrderBy(tbDownloadViewedHistory._.LastTime.Desc)
                    .ToDataTable(CAPACITY);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    string id = dr["DownloadID"].ToString();
                    if (i != 0)
                    {
                        idList += ",";
                    }

                    idList += id;
                }
                return idList;

            }

            public static void Add(int DownloadID)
            {
                DateTime now = DateTime.Now;
                string ip = ComUtls.HostAddress;
                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }

                WhereClip where = tbDownloadViewedHistory._.DownloadID == DownloadID;
                where = where && tbDownloadViewedHistory._.UserID == userID;

                bool exists = DbSession.Default.Exists<Entities.tbDownloadViewedHistory>(where);
                if (exists)
                {
                    // Same in-place update as the other two classes, keyed on DownloadID and the
                    // user key.
                    string sql = "UPDATE [tbDownloadViewedHistory] SET [Hits]=[Hits]+1, [LastTime]='{2}', [LastIP]='{3}' WHERE [DownloadID]={0} AND [UserID]='{1}'";
                    string safeUserID = (userID ?? string.Empty).Replace("'", "''");
                    string safeIP = (ip ?? string.Empty).Replace("'", "''");
                    sql = string.Format(sql, DownloadID, safeUserID, now.ToString("yyyy-MM-dd HH:mm:ss"), safeIP);
                    DbSession.Default.Excute(sql);
                }
                else
                {
                    tbDownloadViewedHistory info = new tbDownloadViewedHistory();

                    info.Enable = true;
                    info.Hits = 1;
                    info.InputTime = now;
                    info.LastIP = ip;
                    info.LastTime = now;
                    info.OrderID = 50;
                    info.DownloadID = DownloadID;
                    info.UserID = userID;

                    // Stores the new row, built with the same starting values as the other history
                    // types.
                    DbSession.Default.Save(info);
                }

            }

            public static DataTable GetHistory(Field[] queryFields)
            {
                DataTable dt = new DataTable();

                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }

                // Matches the user key with ==, where the product and project versions use Like.
                dt = DbSession.Default.From<Entities.VW_DownloadViewedHistory>()
                    .Select(queryFields)
                    .Where(VW_DownloadViewedHistory._.HistoryUserID == userID)
                    .OrderBy(VW_DownloadViewedHistory._.HistoryLastTime.Desc)
                    .ToDataTable(CAPACITY);

                return dt;
            }

            private static string GetUserIDForDb()
            {
                int sessID = OSession.Mem.ID;
                string userID = string.Empty;
                if (sessID < 0)
                {
                    userID = Guest.GuestID;
                }
                else
                {
                    userID = sessID.ToString();
                }

                return userID;
            }

            /// <summary>
            /// 清空历史浏览记录
            /// </summary>
            public static void Clear()
            {
                string userID = GetUserIDForDb();
                WhereClip where = Entities.tbDownloadViewedHistory._.UserID == userID;
                // Deletes every download history row for the current user key.
                DbSession.Default.Delete<Entities.tbDownloadViewedHistory>(where);
            }
        }
    }
}

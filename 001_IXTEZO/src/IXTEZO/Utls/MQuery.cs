/*
 * Thin read helpers over DataBaseSystem. Two GetBatch overloads page through PageView, and two
 * build a SELECT statement from text pieces and run it through Query. GetProviderName caches a
 * configuration lookup in a static field after the first call.
 */
namespace IXTEZO.Utls
{
    using System;
    using System.Configuration;
    using System.Data;

    public abstract class MQuery
    {
        private static string _providerName;

        public static DataTable GetBatch(string tabName, string pk, string fields, string sqlOrder, string sqlWhere, int pageSize, int pageIndex, ref int totalRcd)
        {
            return DataBaseSystem.PageView(tabName, pk, fields, sqlWhere, sqlOrder, pageSize, pageIndex, ref totalRcd);
        }

        public static DataTable GetBatch(string tabName, string pk, string fields, string sqlOrder, string sqlWhere, int pageSize, int pageIndex)
        {
            // Any non-negative start value makes PageView send false for ReturnTotalRecord; the
            // count written back here is discarded.
            int totalRcd = 0x63;
            return DataBaseSystem.PageView(tabName, pk, fields, sqlWhere, sqlOrder, pageSize, pageIndex, ref totalRcd);
        }

        /// <summary>
        /// Pieces are joined as given. For example, ("T", "a,b", "a DESC", "b&gt;1", 5) yields
        /// "SELECT TOP 5 a,b FROM T WHERE b&gt;1 ORDER BY a DESC".
        /// </summary>
        public static DataTable GetBatch(string tabName, string fields, string sqlOrder, string sqlWhere, int rcdCnt)
        {
            string cmdText = "SELECT ";
            // A zero or negative rcdCnt leaves out the TOP clause, so every matching row is
            // returned.
            if (rcdCnt > 0)
            {
                cmdText = cmdText + string.Concat(new object[] { "TOP ", rcdCnt, " " });
            }
            cmdText = cmdText + fields + " FROM " + tabName + " ";
            if (!string.IsNullOrEmpty(sqlWhere))
            {
                cmdText = cmdText + "WHERE " + sqlWhere + " ";
            }
            if (!string.IsNullOrEmpty(sqlOrder))
            {
                cmdText = cmdText + "ORDER BY " + sqlOrder;
            }
            return DataBaseSystem.Query(cmdText);
        }

        public static DataTable GetBatch(string tabName, string fields, string sqlOrder, string sqlWhere)
        {
            // -1 selects the no-TOP path, so every matching row is returned.
            return GetBatch(tabName, fields, sqlOrder, sqlWhere, -1);
        }

        public static string GetProviderName()
        {
            // An empty result is cached too, because "" is not null, so the configuration is read
            // at most once per process.
            if (_providerName == null)
            {
                // This looks up the entry named "providerName" in the connection strings section
                // and keeps the lower-cased text of its ToString.
                object obj2 = ConfigurationManager.ConnectionStrings["providerName"];
                _providerName = (obj2 == null) ? "" : obj2.ToString().ToLower();
            }
            return _providerName;
        }
    }
}

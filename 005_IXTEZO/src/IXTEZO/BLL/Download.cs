/*
 * Static query helpers for the download catalogue. The column lookup filters a cached DataTable in
 * memory, and the other methods query the database through DbSession.Default, mostly against the
 * VW_Download view. GetRecommendDownloadByHistory chains the others: it takes the ID string from
 * the download browsing history, turns those IDs into a tag list with GetTagListByIDs, and passes
 * the tags to GetDownloadByTagList. GetRelevantSales and GetRelevantViewed each stand alone and
 * return a random sample of items linked to one source ID, through order details or through
 * viewing history.
 */
using System;
using System.Data;
using System.Text;
using BlueCrystal.Data;
using IXTEZO.Entities;
using System.Collections.Generic;

namespace IXTEZO.BLL
{
    /// <summary>
    /// 实现了产品的普通方法
    /// </summary>
    public abstract class Download
    {
        /// <summary>
        /// 通过类型ID获取下级栏目,常用树形显示
        /// </summary>
        /// <param name="sid">栏目编号</param>
        /// <returns></returns>
        public static DataRow[] GetSubColumnsBySID(string sid)
        {
            DataTable dt = OCache.DownloadColumnOrderIDTree;
            // The prefix match returns the column itself along with every descendant. For example,
            // sid "0102" matches "0102" and "010203" but not "0201". Rows are sorted by OrderID
            // and then by SID, so siblings with equal OrderID keep a stable order.
            string filterExpression = string.Format("[SID] LIKE '{0}%'", sid);
            string sort = "OrderID Asc,SID Asc";
            return dt.Select(filterExpression, sort);
        }
        /// <summary>
        /// 获取符合条件的产品列表
        /// </summary>
        /// <param name="listTag">标签列表</param>
        /// <param name="srcProdId">当前产品ID（用于排除）</param>
        /// <param name="queryFields">查询字段</param>
        /// <param name="top">前N条</param>
        /// <returns></returns>
        public static DataTable GetDownloadByTagList(List<string> listTag, int srcProdId, string queryFields, int top)
        {
            DataTable dt = null;
            StringBuilder wheres = new StringBuilder();
            // Each tag becomes a substring LIKE test on the tag column, and the tests are joined
            // with OR, so a row matches if it contains any one tag. Single quotes are doubled
            // inside the literal. A null tag becomes an empty pattern '%%', which matches every
            // non-null tag value.
            for (int i = 0; i < listTag.Count; i++)
            {
                if (i != 0)
                {
                    wheres.Append(" OR ");
                }

                wheres.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_Download._.Tag.Name, (listTag[i] ?? string.Empty).Replace("'", "''"));
            }
            // With no tags, no query runs and the result is an empty DataTable with no columns, so
            // callers should check Rows.Count before reading columns.
            if (wheres.Length == 0)
            {
                dt = new DataTable();
                return dt;
            }
            // The placeholders are {4}=row limit, {0}=field list, {1}=tag conditions, {2}=excluded
            // ID and {3}=ShowTime column. A top of 0 or less becomes 200. Only enabled rows are
            // returned, newest ShowTime first. For example, top=-1 and srcProdId=5 gives SELECT
            // TOP 200 ... AND ID<>5.
            string sql = string.Format(@"SELECT TOP {4} {0} FROM [VW_Download] WHERE [Enable]=1 AND ({1}) AND ID<>{2} ORDER BY [{3}] DESC",
                queryFields,
                wheres.ToString(),
                srcProdId,
                VW_Download._.ShowTime.Name,
                (top > 0 ? top : 200)
                );
            dt = DbSession.Default.FromSql(sql).ToDataTable();
            return dt;
        }
        /// <summary>
        /// 根据产品ID列表获取标签列表
        /// </summary>
        /// <param name="strIDs"></param>
        /// <returns></returns>
        public static List<string> GetTagListByIDs(string strIDs)
        {
            List<string> listTag = new List<string>();
            // The comma-separated ID string is split as it stands, so the pieces are passed to In
            // as strings. The tags are then taken from the Tag column of the matching rows.
            string[] ids = strIDs.Split(',');
            WhereClip wc = VW_Download._.ID.In(ids);
            Field[] queryF = new Field[] { VW_Download._.Tag };
            DataTable dt = DbSession.Default.From<VW_Download>().Where(wc).Select(queryF).ToDataTable(99);
            listTag = Site.GetTagList(dt);
            return listTag;
        }
        /// <summary>
        /// 根据历史浏览记录智能推荐产品
        /// </summary>
        /// <param name="queryFields">查询字段</param>
        /// <param name="dismissedProdId">需要排除的产品ID编号</param>
        /// <param name="top">前N名</param>
        /// <returns></returns>
        public static DataTable GetRecommendDownloadByHistory(Field[] queryFields, int dismissedProdId, int top)
        {
            DataTable dt = new DataTable();
            // The history ID string feeds the tag lookup directly, and the field array is turned
            // into a SELECT list text for the SQL-building overload.
            string proids = OHistory.Download.GetIDs();
            var tags = GetTagListByIDs(proids);
            string fs = ComUtls.GetFields(false, queryFields);
            dt = GetDownloadByTagList(tags, dismissedProdId, fs, top);
            return dt;
        }
        /// <summary>
        /// 获取相关销售的产品
        /// </summary>
        /// <param name="sourceProdID"></param>
        /// <param name="queryFields"></param>
        /// <param name="top"></param>
        /// <returns></returns>
        public static DataTable GetRelevantSales(int sourceProdID, Field[] queryFields, int top)
        {
            DataTable dt = new DataTable();
            string fs = ComUtls.GetFields(false, queryFields);
            // The placeholders are {0}=top, {1}=source ID and {2}=field list. Candidate IDs come
            // from order-detail rows of orders that contain the source item, and the source itself
            // is excluded. ORDER BY NEWID() shuffles the rows, so repeated calls can return
            // different samples. Unlike the tag query, top is not clamped, so 0 yields TOP 0 and
            // no rows.
            string sql = string.Format(@"select top {0} {2} from vw_Download where [id] in ( select  Productid from tborderdetail where orderid in( SELECT orderid FROM tborderdetail where Downloadid={1} ) group by Downloadid ) AND [ID] <> {1} order by newid() ", top, sourceProdID, fs);
            dt = DbSession.Default.FromSql(sql).ToDataTable();
            return dt;
        }
        /// <summary>
        /// 获取相关浏览的产品
        /// </summary>
        /// <returns></returns>
        public static DataTable GetRelevantViewed(int sourceProdID, Field[] queryFields, int top)
        {
            DataTable dt = new DataTable();
            string fs = ComUtls.GetFields(false, queryFields);
            // This uses the same pattern as GetRelevantSales, but it links through users: it takes
            // every user who viewed the source item, then every item those users viewed. It drops
            // the source item and returns a random sample of size top.
            string sql = string.Format(@"select top {0} {2} from vw_Download where [ID] in ( select  [DownloadID] from tbDownloadViewedHistory where [UserID] in( SELECT [UserID] FROM tbDownloadViewedHistory where [DownloadID]={1} ) group by [DownloadID] ) AND [ID] <> {1} order by newid() ", top, sourceProdID, fs);
            dt = DbSession.Default.FromSql(sql).ToDataTable();
            return dt;
        }
    }
}

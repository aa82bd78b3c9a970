/*
 * Runs the project lookup and recommendation queries and returns their rows as DataRow arrays or
 * DataTables. GetSubColumnsBySID filters the cached column tree by SID prefix without touching the
 * database. For tag recommendations, GetRecommendProjectByHistory reads the browsed ids from
 * OHistory, and GetTagListByIDs turns them into tags. GetProjectByTagList then ORs the tags into
 * one SQL query. GetRelevantSales and GetRelevantViewed use nested subqueries to find other
 * projects that share orders or viewers with a source project, and they return these in random
 * order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using IXTEZO.Entities;
using IXTEZO.Utls;
using BlueCrystal.Data;
using System.Web.UI;
using IXTEZO.Web;
using System.Web;
using System.Web.Caching;

namespace IXTEZO.BLL
{
    /// <summary>
    /// Summary description for Project
    /// </summary>
    public abstract class Project
    {
        /// <summary>
        /// 取得某产品的子栏目(按顺序排好的)
        /// </summary>
        /// <param name="sid"></param>
        /// <returns></returns>
        public static DataRow[] GetSubColumnsBySID(string sid)
        {
            DataTable dtAll = OCache.ProjectColumnTree;
            // Quotes are doubled so the SID stays inside the filter literal, and a null sid
            // becomes empty, so "LIKE '%'" matches every row. The trailing % makes this a prefix
            // match: sid "01" matches "01", "0102" and "0103". No sort expression is passed, so
            // rows come back in the order Select yields them.
            string filter = string.Format("[SID] LIKE '{0}%'", (sid ?? string.Empty).Replace("'", "''"));
            DataRow[] drs = dtAll.Select(filter);
            return drs;
        }
        /// <summary>
        /// 以Tag搜索相关产品
        /// </summary>
        /// <param name="listTag">Tag列表</param>
        /// <param name="queryFields">查询的字段</param>
        /// <returns></returns>
        public static DataTable GetProjectByTagList(List<string> listTag, int srcProdId, string queryFields, int top)
        {
            DataTable dt = null;
            StringBuilder sb = new StringBuilder();
            // The flag turns true after the first clause, so " OR " goes only between clauses. For
            // example, tags "a" and "b" give "[tag] LIKE '%a%' OR [tag] LIKE '%b%'".
            bool isFirst = false;
            for (int i = 0; i < listTag.Count; i++)
            {
                if (isFirst)
                {
                    sb.Append(" OR ");
                }
                sb.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_Project._.Tag.Name, (listTag[i] ?? string.Empty).Replace("'", "''"));
                isFirst = true;
            }
            // An empty tag list returns an empty DataTable with no columns, and no query is sent.
            if (sb.Length == 0)
            {
                dt = new DataTable();
                return dt;
            }
            // TOP uses top when it is positive and 200 otherwise, so top 0 gives TOP 200. Only
            // enabled rows are returned, srcProdId is left out, and the newest ShowTime comes
            // first. queryFields goes into the select list as given.
            string sql = string.Format("SELECT TOP {4} {0} FROM [VW_Project] WHERE [Enable]=1 AND ({1}) AND ID<>{2} ORDER BY [{3}] DESC", queryFields, sb.ToString(),srcProdId, VW_Project._.ShowTime.Name, top > 0 ? top : 200, top);
            dt = DbSession.Default.FromSql(sql).ToDataTable();
            return dt;
        }
        /// <summary>
        /// 取历史浏览中的TAG值 逗号分开
        /// </summary>
        /// <param name="strIDs">like 27,40,42</param>
        /// <returns></returns>
        public static List<string> GetTagListByIDs(string strIDs)
        {
           
            List<string> listTag = new List<string>(); 
            // "27,40,42" becomes three ids for the IN clause. A null strIDs throws at Split.
            string[] Ids=strIDs.Split(',');
            WhereClip c1 = IXTEZO.Entities.VW_Project._.ID.In(Ids);
            Field[] fields = new Field[]{VW_Project._.Tag};  
            // Only the tag column is read for the listed ids. Site.GetTagList then builds the tag
            // list from these rows.
            DataTable dt = DbSession.Default.From<VW_Project>().Where(c1).Select(fields).ToDataTable(99);
            listTag = Site.GetTagList(dt); 
            return listTag;
        }

        /// <summary>
        /// 按TAG-历史查询
        /// </summary>
        /// <param name="queryFields"></param>
        /// <param name="dismissedProdId"></param>
        /// <param name="top"></param>
        /// <returns></returns>
        public static DataTable GetRecommendProjectByHistory(Field[] queryFields, int dismissedProdId, int top)
        {
            DataTable dt = new DataTable();
            string prodIds = OHistory.Project.GetIDs();
            List<string> listTag = GetTagListByIDs(prodIds);
            string sFields = ComUtls.GetFields(false, queryFields);  
            // dismissedProdId is the project to exclude, usually the one being shown. If there are
            // no tags, the result is an empty table.
            dt = GetProjectByTagList(listTag, dismissedProdId, sFields,top);
            return dt;
        }

        /// <summary>
        /// 通过查询购买该商品的所有会员购买过的其他产品
        /// </summary>
        /// <param name="queryFields">要查询的产品的字段</param>
        /// <param name="top">TOP产品数量</param>
        /// <returns></returns>
        public static DataTable GetRelevantSales(int sourceProdID, Field[] queryFields, int top)
        {
            DataTable dt = new DataTable();
            string sFields = ComUtls.GetFields(false, queryFields);
            // The innermost query finds every order that contains the source project. The middle
            // query collects the project ids in those orders, and GROUP BY removes duplicates. The
            // outer query drops the source itself and takes the first top rows in newid() order,
            // so each call returns a random sample.
            string sql = string.Format("select top {0} {2} from vw_Project where [id] in ( select  Projectid from tborderdetail where orderid in( SELECT orderid FROM tborderdetail where Projectid={1} ) group by Projectid ) AND [ID] <> {1} order by newid() ", top, sourceProdID, sFields);
            dt = DbSession.Default.FromSql(sql).ToDataTable();
            return dt;
        }
        /// <summary>
        /// 通过浏览该商品的所有会员浏览过的其他商品
        /// </summary>
        /// <param name="sourceProdID"></param>
        /// <param name="queryFields">要查询的产品的字段</param>
        /// <param name="top">TOP产品数量</param>
        /// <returns></returns>
        public static DataTable GetRelevantViewed(int sourceProdID, Field[] queryFields, int top)
        {
            DataTable dt = new DataTable();
            string sFields = ComUtls.GetFields(false, queryFields);
            // This is the same shape as GetRelevantSales, with users standing in for orders: it
            // finds everyone who viewed the source project, then the other projects those users
            // viewed, in random order.
            string sql = string.Format("select top {0} {2} from vw_Project where [ID] in ( select  [ProjectID] from tbProjectViewedHistory where [UserID] in( SELECT [UserID] FROM tbProjectViewedHistory where [ProjectID]={1} ) group by [ProjectID] ) AND [ID] <> {1} order by newid() ", top, sourceProdID, sFields);
            dt = DbSession.Default.FromSql(sql).ToDataTable(); 
            return dt;
        }
    }
}

using System;
using System.Data;
using System.Text.RegularExpressions;
using BlueCrystal.Data;

namespace NVEngine.Tools
{
    /// <summary>
    /// 模板数据查询工具
    /// </summary>
    public static class NVControlsTools
    {
        /// <summary>
        /// 去掉条件被移除后留下的多余 and：开头、结尾的 and，以及连续的 and 只留一个
        /// </summary>
        public static readonly Regex AndRegex = new Regex(@"^\s*and\b|(\s+and\b)(?:\s+and\b)+|\s+and\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// 执行查询；cache 为 true 时结果缓存 10 分钟，返回副本
        /// </summary>
        public static DataTable GetDataTable(string sql, bool cache)
        {
            if (!cache) return DbSession.Default.FromSql(sql).ToDataTable();
            string key = "__NVControlsTools_" + sql;
            DataTable dt = IXTEZO.ComUtls.GetCache(key) as DataTable;
            if (dt == null)
            {
                dt = DbSession.Default.FromSql(sql).ToDataTable();
                IXTEZO.ComUtls.AddCache(key, dt, DateTime.Now.AddMinutes(10));
            }
            return dt.Copy();
        }

        /// <summary>
        /// 放入 SQL 单引号字符串前转义单引号
        /// </summary>
        public static string MashSQL(string value)
        {
            return IXTEZO.Utls.StringUtls.FilterSql(value);
        }
    }
}

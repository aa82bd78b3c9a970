/*
 * Marks a class, at most once and not inherited by subclasses, with a table name and an update
 * statement that the constructor stores and read-only properties return.
 */
using System;

namespace IXTEZO.Entities
{
    /// <summary>
    /// 一个实体属性无法映射数据库的情况
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class TableUpdataAttribute : Attribute
    {
        //更新语句，列名|数据类型|约束条件|备注说明
        private string _UpdataSQL = string.Empty;

        //表名
        private string _TableName = string.Empty;

        //构造实例
        public TableUpdataAttribute(string TableName, string UpdataSQL)
        {
            // Arguments are kept as given, so a null argument replaces the empty-string default
            // and the property then returns null.
            _UpdataSQL = UpdataSQL;

            _TableName = TableName;
        }
        /// <summary>
        /// 返回更新语句
        /// </summary>
        public string UpdataSQL
        {
            get
            {
                return _UpdataSQL;
            }
        }
        /// <summary>
        /// 返回表名
        /// </summary>
        public string TableName
        {
            get
            {
                return _TableName;
            }
        }
    }
}

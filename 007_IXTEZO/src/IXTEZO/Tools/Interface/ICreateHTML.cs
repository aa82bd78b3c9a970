using System.Data;
using System.Web;
using System.Collections.Generic;
using IXTEZO.Web.API;

namespace IXTEZO.Tools.Interface
{
    /// <summary>
    /// Add-in hooks called around filling the replacement dictionary when column pages are written
    /// as static HTML.
    /// </summary>
    public interface ICreateHTML
    {
        /// <summary>
        /// 栏目页生成静态HTML,设置替换字典内容前事件
        /// </summary>
        /// <param name="dic">替换字典</param>
        /// <param name="type">栏目类型</param>
        /// <param name="row">当前的操作DataRow记录</param>
        void SetDictionaryBefore(Dictionary<string, string> dic, ColumnType type, DataRow row);

        /// <summary>
        /// 栏目页生成静态HTML,设置替换字典内容
        /// </summary>
        /// <param name="dic">替换字典</param>
        /// <param name="type">栏目类型</param>
        /// <param name="row">当前的操作DataRow记录</param>
        void SetDictionary(Dictionary<string, string> dic, ColumnType type, DataRow row);

        /// <summary>
        /// 栏目页生成静态HTML,设置替换字典内容后事件
        /// </summary>
        /// <param name="dic">替换字典</param>
        /// <param name="type">栏目类型</param>
        /// <param name="row">当前的操作DataRow记录</param>
        void SetDictionaryAfter(Dictionary<string, string> dic, ColumnType type, DataRow row);

    }
}

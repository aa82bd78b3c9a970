using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using IXTEZO.Entities;
using BlueCrystal.Data;

namespace IXTEZO.Web.UI
{
    /// <summary>
    /// DataPages 含有DataTable数据页面 这里包含数据库操作及AUTOFORM初始化与保存功能
    /// 此为基础页面 一般子页面从这继承
    /// </summary>
    public abstract class DataPages : BasePages
    {
        #region 页面变量
		/// <summary>
		/// DataLoad 默认装入DataTable
		/// </summary>
        protected DataTable DT;

		/// <summary>
		/// 主键
		/// </summary>
		private string _pk = "[ID]";

		/// <summary>
		/// 主键
		/// </summary>
		protected string PK
		{
			// Bracketed so it can be placed into SQL text as a column name.
			get { return _pk; }
			set { _pk = value; }
        }
        #endregion

        #region 获取数据

		/// <summary>
		/// 获得数据
		/// </summary>
		/// <typeparam name="T">数据类型</typeparam>
		/// <returns>数据集</returns>
		protected DataTable GetDataTableByFull<T>()where T : Entity
		{
			// Builds the query from NField, NWhere and NOrder as the page has set them before this
			// call.
			return DbSession.Default.From<T>().Select(NField).Where(NWhere).OrderBy(NOrder).ToDataTable();
        }

		/// <summary>
		/// 获得前 top 条数据
		/// </summary>
		/// <typeparam name="T">数据类型</typeparam>
		/// <param name="top">条数</param>
		/// <returns>数据集</returns>
		protected DataTable GetDataTableByFull<T>(int top) where T : Entity
		{
			// Same query as above, limited to the first top rows.
			return DbSession.Default.From<T>().Select(NField).Where(NWhere).OrderBy(NOrder).ToDataTable(top);
        }
        #endregion
    }
}

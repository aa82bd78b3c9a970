using System.Data;
using BlueCrystal.Data;
using IXTEZO.OEnum.Admin;
using IXTEZO.Admin.Tools;
using IXTEZO.OEnum.Common;

namespace IXTEZO.Web.UI
{
	/// <summary>
	/// Adds a primary key name and whole-table queries built from NField, NWhere and NOrder.
	/// </summary>
	public abstract class DataPage : BasePage
	{
		/// <summary>
		/// The bracketed name is passed straight into the GetBatch query by MUserPage.
		/// </summary>
		private string _pk = "[ID]";
		/// <summary>
		/// 主键
		/// </summary>
		protected string PK
		{
			get { return this._pk; }
			set { this._pk = value; }
		}
		/// <summary>
		/// 数据表
		/// </summary>
		protected DataTable DT;

		/// <summary>
		/// 获取所有数据
		/// </summary>
		/// <typeparam name="T">实体类型</typeparam>
		/// <returns>DataTable</returns>
		protected DataTable GetDataTableByFull<T>() where T : Entity
		{
			// NWhere and NOrder must be set by the subclass before this call. NField defaults to
			// all fields.
			return DbSession.Default.From<T>().Select(NField).Where(NWhere).OrderBy(NOrder).ToDataTable();
		}

		/// <summary>
		/// 获取所有数据
		/// </summary>
		/// <typeparam name="T">实体类型</typeparam>
		/// <param name="top">获取的条数</param>
		/// <returns></returns>
		protected DataTable GetDataTableByFull<T>(int top) where T : Entity
		{
			return DbSession.Default.From<T>().Select(NField).Where(NWhere).OrderBy(NOrder).ToDataTable(top);
		}
	}
}

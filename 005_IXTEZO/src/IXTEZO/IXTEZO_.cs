/*
 * Builds a quick-order cart table and manages admin login, session, cookie and permission state.
 * CartQuickOrderDetail loads the matching products into one table, then builds a second table with
 * one row per cart entry: it copies that product's columns and adds the entry's quantity,
 * attributes, requirements and sequence number. Common wraps session values for failed sign-ins,
 * last post time and the verify code. Admin's Login and CheckPassport check credentials against
 * tbAdmin, then fill the session (and the cookie when CookForSession is positive). FillSession
 * loads the "ID-value" permission strings that both CheckPermission overloads search, and
 * GetHoldedPermissions prunes them using tbSystemMenu. Logout and failed checks clear both stores.
 */
namespace IXTEZO
{
	public class CartQuickOrderDetail
	{
		/// <summary>
		/// Names of the four extra columns that BuildProductTable appends; the constructor writes
		/// each cart entry's values into them.
		/// </summary>
		public const string QUANTITY_COLUMN_TITLE = "__quickorderquantity__";
		public const string ATTRIBUTES_TITLE = "__attrs__";
		public const string REQUIREMENTS_TITLE = "__requirements__";
		public const string REQUIREMENTS_ORADERID = "__requioraderid__";
		private System.Data.DataTable _dt;
		/// <summary>
		/// One row per cart entry whose product was found in _dt; exposed through ProductDataTable.
		/// </summary>
		private System.Data.DataTable _dtProducts;
		/// <summary>
		/// Clone copies _dt's columns but none of its rows, so this must run after _dt is loaded.
		/// The four appended columns then sit after every product column.
		/// </summary>
		private void BuildProductTable()
		{
			this._dtProducts = new System.Data.DataTable();
			this._dtProducts = this._dt.Clone();
			System.Data.DataColumn dataColumn = new System.Data.DataColumn("__quickorderquantity__", typeof(int));
			this._dtProducts.Columns.Add(dataColumn);
			dataColumn = new System.Data.DataColumn("__attrs__", typeof(string));
			this._dtProducts.Columns.Add(dataColumn);
			dataColumn = new System.Data.DataColumn("__requirements__", typeof(string));
			this._dtProducts.Columns.Add(dataColumn);
			dataColumn = new System.Data.DataColumn("__requioraderid__", typeof(int));
			this._dtProducts.Columns.Add(dataColumn);
		}
		public CartQuickOrderDetail()
		{
			IXTEZO.QuickOrder quickOrder = new IXTEZO.QuickOrder();
			// With no products in the quick order, the constructor throws before running any
			// query.
			if (IXTEZO.QuickOrder.ProductCount == 0)
			{
				throw new System.NullReferenceException("订单库内无商品.");
			}
			// Keeps only enabled products whose ShowTime has passed and whose ID is in the
			// comma-split ProductIDs, so "3,7" becomes In("3","7").
			BlueCrystal.Data.WhereClip whereClip = IXTEZO.Entities.VW_Product._.Enable == true && IXTEZO.Entities.VW_Product._.ShowTime < System.DateTime.Now && IXTEZO.Entities.VW_Product._.ID.In(quickOrder.ProductIDs.Split(new char[]
			{
				','
			}));
			BlueCrystal.Data.WhereClip whereClip2 = whereClip;
			// Price order affects only _dt. Rows in _dtProducts follow the order of the cart list,
			// because each entry is looked up separately.
			BlueCrystal.Data.OrderByClip order = IXTEZO.Entities.VW_Product._.Price.Asc;
			BlueCrystal.Data.Field[] fields = new BlueCrystal.Data.Field[]
			{
				IXTEZO.Entities.VW_Product._.ID,
				IXTEZO.Entities.VW_Product._.Price,
				IXTEZO.Entities.VW_Product._.UserPrice,
				IXTEZO.Entities.VW_Product._.Title,
				IXTEZO.Entities.VW_Product._.ColumnName,
				IXTEZO.Entities.VW_Product._.Point,
				IXTEZO.Entities.VW_Product._.ReturnPoint,
				IXTEZO.Entities.VW_Product._.AgencyPrice,
				IXTEZO.Entities.VW_Product._.PhotoPath,
				IXTEZO.Entities.VW_Product._.PageURL,
				IXTEZO.Entities.VW_Product._.Tag,
				IXTEZO.Entities.VW_Product._.InputTime,
				IXTEZO.Entities.VW_Product._.ColumnID,
				IXTEZO.Entities.VW_Product._.CustomerFields
			};
			this._dt = BlueCrystal.Data.DbSession.Default.From<IXTEZO.Entities.VW_Product>().Select(fields).Where(whereClip2).OrderBy(order).ToDataTable(200);
			if (this._dt.Rows.Count == 0)
			{
				IXTEZO.QuickOrder.EmptyCart();
			}
			this.BuildProductTable();
			System.Collections.Generic.List<IXTEZO.CartQuickOrder> allProducts = quickOrder.AllProducts;
			// num is incremented for every cart entry, including entries whose product was not
			// found, so sequence numbers can have gaps. For entries for products 5, 9 and 5 where
			// 9 is missing, the rows are numbered 1 and 3. A repeated product gives one row per
			// entry.
			int num = 0;
			foreach (IXTEZO.CartQuickOrder current in allProducts)
			{
				num++;
				System.Data.DataRow product = this.GetProduct(current.ProductId);
				if (product != null)
				{
					System.Data.DataRow dataRow = this._dtProducts.NewRow();
					this.CopyDataToDtProduct(product, dataRow);
					dataRow["__attrs__"] = current.Attributes;
					dataRow["__quickorderquantity__"] = current.Quantity;
					dataRow["__requirements__"] = current.PRequirements;
					dataRow["__requioraderid__"] = num;
					this._dtProducts.Rows.Add(dataRow);
				}
			}
		}
		/// <summary>
		/// Copies only _dt's columns, matched by name, which works because _dtProducts was cloned
		/// from _dt. The four cart columns are left for the caller to set.
		/// </summary>
		private void CopyDataToDtProduct(System.Data.DataRow row, System.Data.DataRow newRow)
		{
			foreach (System.Data.DataColumn dataColumn in this._dt.Columns)
			{
				newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
			}
		}
		/// <summary>
		/// Returns the first _dt row whose ID equals productId, or null when none does. The int
		/// argument keeps the filter a plain numeric comparison.
		/// </summary>
		private System.Data.DataRow GetProduct(int productId)
		{
			System.Data.DataRow[] array;
			System.Data.DataRow result = null;
			string filterExpression = "ID=" + productId;
			array = this._dt.Select(filterExpression);
			if (array != null && array.Length > 0)
			{
				result = array[0];
			}
			return result;
		}
		public System.Data.DataTable ProductDataTable
		{
			get
			{
				return this._dtProducts;
			}
		}
	}
	namespace OSession
	{
		public abstract class Common
		{
			/// <summary>
			/// A missing session value reads as 0; a stored value is unboxed back to int.
			/// </summary>
			public static int FailedLogingInTimes
			{
				get
				{
					object session = ComUtls.GetSession("__obvilix__FailedSigningIn");
					if (session != null)
					{
						return (int)session;
					}
					return 0;
				}
				set
				{
					ComUtls.SetSession("__obvilix__FailedSigningIn", value);
				}
			}
			public static System.DateTime LastPost
			{
				get
				{
					// When absent, the value is set to 99 years before now and stored, so every
					// later read in the session returns that same early time until it is set.
					object session = ComUtls.GetSession("__obvilix__last_post");
					if (session == null)
					{
						session = System.DateTime.Now.AddYears(-99);
						IXTEZO.OSession.Common.LastPost = (System.DateTime)session;
					}
					return (System.DateTime)session;
				}
				set
				{
					ComUtls.SetSession("__obvilix__last_post", value);
				}
			}
			public static string VerifyCode
			{
				get
				{
					// Returned in lower case whatever case was stored, and empty when nothing is
					// stored.
					object session = ComUtls.GetSession("verifyCode");
					if (session != null)
					{
						return session.ToString().ToLower();
					}
					return string.Empty;
				}
				set
				{
					ComUtls.SetSession("verifyCode", value);
				}
			}
		}
	}
	namespace BLL
	{
		public abstract class Admin
		{
			/// <summary>
			/// Empty gives false, and "ixtezo" in any case gives true without consulting the
			/// session. Otherwise the argument must match an "ID-value" entry exactly. With ';' it
			/// is split and any non-empty part may match, so "12-a;15-b" is true if either entry is
			/// held.
			/// </summary>
			public static bool CheckPermission(string permId)
			{
				if (string.IsNullOrEmpty(permId))
				{
					return false;
				}
				if (permId.ToLower() == "ixtezo")
				{
					return true;
				}
				if (!permId.Contains(";"))
				{
					return IXTEZO.OSession.Admin.PermissionIDS.Contains(permId);
				}
				string[] array = permId.Split(new char[]
				{
					';'
				});
				if (array != null)
				{
					string[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						string item = array2[i];
						if (!string.IsNullOrEmpty(item) && IXTEZO.OSession.Admin.PermissionIDS.Contains(item))
						{
							return true;
						}
					}
				}
				return false;
			}
			/// <summary>
			/// Here permId is a column name such as "delpermission", not a permission string. Each
			/// menu row whose URL equals urlpath (quotes doubled for the filter syntax) gives "ID-"
			/// plus that column's value; for example, row 12 with value "del" gives "12-del", which
			/// is then looked up in PermissionIDS.
			/// </summary>
			public static bool CheckPermission(string urlpath, string permId)
			{
				if (string.IsNullOrEmpty(urlpath))
				{
					return false;
				}
				System.Data.DataRow[] array = OCache.SystemMenuTree_.Select(" URL='" + urlpath.Replace("'", "''") + "'", "");
				if (array != null && array.Length > 0)
				{
					System.Data.DataRow[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						System.Data.DataRow dataRow = array2[i];
						if (IXTEZO.OSession.Admin.PermissionIDS.Contains(dataRow["ID"].ToString() + "-" + dataRow[permId].ToString()))
						{
							return true;
						}
					}
				}
				return false;
			}
			/// <summary>
			/// Checks run in order: unknown user, disabled account, then password. The stored hash
			/// is lowercased before it is compared with StringUtls.MD5(pin).
			/// </summary>
			public static IXTEZO.OEnum.Admin.LoginResult Login(string username, string pin, System.DateTime time, string ip)
			{
				IXTEZO.Entities.tbAdmin tbAdmin = BlueCrystal.Data.DbSession.Default.Get<IXTEZO.Entities.tbAdmin>(IXTEZO.Entities.tbAdmin._.UserName == username);
				if (tbAdmin == null)
				{
					return IXTEZO.OEnum.Admin.LoginResult.UsernameNotExist;
				}
				if (!tbAdmin.Enable)
				{
					return IXTEZO.OEnum.Admin.LoginResult.Enable;
				}
				string b = IXTEZO.Utls.StringUtls.MD5(pin);
				if (tbAdmin.UserPassword.ToLower() != b)
				{
					return IXTEZO.OEnum.Admin.LoginResult.PinError;
				}
				// Passing true copies the previous LastIP and LastLogin into the cookie before the
				// update below overwrites them in the database.
				IXTEZO.BLL.Admin.FillSession(tbAdmin, true);
				if (IXTEZO.OConfig.Common.CookForSession > 0)
				{
					IXTEZO.BLL.Admin.FillCookie(tbAdmin);
				}
				BlueCrystal.Data.Field[] fields = new BlueCrystal.Data.Field[]
				{
					IXTEZO.Entities.tbAdmin._.LastIP,
					IXTEZO.Entities.tbAdmin._.LastLogin,
					IXTEZO.Entities.tbAdmin._.UserLogins
				};
				// Values line up with the fields by position: LastIP gets ip, LastLogin gets time,
				// and UserLogins is incremented by one.
				object[] args = new object[]
				{
					ip,
					time,
					tbAdmin.UserLogins + 1
				};
				BlueCrystal.Data.DbSession.Default.Update<IXTEZO.Entities.tbAdmin>(fields, args, IXTEZO.Entities.tbAdmin._.ID == tbAdmin.ID);
				return IXTEZO.OEnum.Admin.LoginResult.Success;
			}
			/// <summary>
			/// Builds "ID-value," entries from enabled menus. Every menu contributes its Permission
			/// entry, and a menu with no enabled child also contributes its insert, update and
			/// delete entries. A menu 3 with a child 8 thus yields one entry for 3 and four for 8.
			/// The trailing comma is removed, and the string is written to Authority of every
			/// isSystem admin.
			/// </summary>
			public static void UpdatePermission4SystemAdmin()
			{
				BlueCrystal.Data.Field[] fields = new BlueCrystal.Data.Field[]
				{
					IXTEZO.Entities.tbSystemMenu._.ID,
					IXTEZO.Entities.tbSystemMenu._.Permission,
					IXTEZO.Entities.tbSystemMenu._.InsertPermission,
					IXTEZO.Entities.tbSystemMenu._.UpdatePermission,
					IXTEZO.Entities.tbSystemMenu._.DelPermission,
					IXTEZO.Entities.tbSystemMenu._.ParentID
				};
				System.Data.DataTable dataTable = BlueCrystal.Data.DbSession.Default.From<IXTEZO.Entities.tbSystemMenu>().Select(fields).Where(IXTEZO.Entities.tbSystemMenu._.Enable == 1).ToDataTable();
				System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
				System.Data.DataRow[] array = null;
				string text = "{0}-{1},";
				foreach (System.Data.DataRow dataRow in dataTable.Rows)
				{
					stringBuilder.AppendFormat(text, dataRow["id"].ToString(), dataRow["permission"].ToString());
					array = dataTable.Select("[ParentID]=" + dataRow["id"].ToString());
					if (array == null || array.Length == 0)
					{
						stringBuilder.AppendFormat(text, dataRow["id"].ToString(), dataRow["insertpermission"].ToString());
						stringBuilder.AppendFormat(text, dataRow["id"].ToString(), dataRow["updatepermission"].ToString());
						stringBuilder.AppendFormat(text, dataRow["id"].ToString(), dataRow["delpermission"].ToString());
					}
				}
				if (stringBuilder.Length > 0)
				{
					stringBuilder.Remove(stringBuilder.Length - 1, 1);
				}
				BlueCrystal.Data.DbSession.Default.Update<IXTEZO.Entities.tbAdmin>(IXTEZO.Entities.tbAdmin._.Authority, stringBuilder.ToString(), IXTEZO.Entities.tbAdmin._.isSystem == true);
			}
			public static void Logout()
			{
				IXTEZO.BLL.Admin.FlushSession();
				IXTEZO.BLL.Admin.FlushCookie();
			}
			/// <summary>
			/// Saves one log row stamped with the current host address and time.
			/// </summary>
			public static void InsertLog(string loc, string adminName, string action)
			{
				IXTEZO.Entities.tbSystemLog tbSystemLog = new IXTEZO.Entities.tbSystemLog();
				tbSystemLog.ColumnName = loc;
				tbSystemLog.UserName = adminName;
				tbSystemLog.ShortDesc = action;
				tbSystemLog.LastIP = ComUtls.HostAddress;
				tbSystemLog.InputTime = System.DateTime.Now;
				BlueCrystal.Data.DbSession.Default.Save<IXTEZO.Entities.tbSystemLog>(tbSystemLog);
			}
			/// <summary>
			/// The username comes from the session, else from the cookie; with neither, the result
			/// is false. A session login compares the stored Pin and name with the database row
			/// case-insensitively. A cookie login recomputes the security string and compares it
			/// with the lowercased cookie value. Success refreshes the session (without last-login
			/// info) and the cookie; failure clears both. ENT receives the loaded row.
			/// </summary>
			public static bool CheckPassport(ref IXTEZO.Entities.tbAdmin ENT)
			{
				bool flag = false;
				string text = string.Empty;
				if (!string.IsNullOrEmpty(IXTEZO.OSession.Admin.Username))
				{
					text = IXTEZO.OSession.Admin.Username;
				}
				else
				{
					if (!string.IsNullOrEmpty(IXTEZO.OCookie.Admin.Username))
					{
						text = IXTEZO.OCookie.Admin.Username;
					}
				}
				if (text.Length == 0)
				{
					return false;
				}
				ENT = BlueCrystal.Data.DbSession.Default.Get<IXTEZO.Entities.tbAdmin>(IXTEZO.Entities.tbAdmin._.UserName == text);
				if (ENT == null)
				{
					IXTEZO.BLL.Admin.FlushCookie();
					IXTEZO.BLL.Admin.FlushSession();
					return false;
				}
				if (!string.IsNullOrEmpty(IXTEZO.OSession.Admin.Username))
				{
					flag = (IXTEZO.OSession.Admin.Pin.ToLower() == ENT.UserPassword.ToLower() && IXTEZO.OSession.Admin.Username.ToLower() == ENT.UserName.ToLower());
				}
				else
				{
					string text2 = OSecurity.MakeSecurityString(ENT.ID, ENT.UserName, ENT.UserPassword);
					flag = (IXTEZO.OCookie.Admin.SecurityString.ToLower() == text2);
				}
				if (flag)
				{
					IXTEZO.BLL.Admin.FillSession(ENT, false);
					if (IXTEZO.OConfig.Common.CookForSession > 0)
					{
						IXTEZO.BLL.Admin.FillCookie(ENT);
					}
				}
				else
				{
					IXTEZO.BLL.Admin.FlushCookie();
					IXTEZO.BLL.Admin.FlushSession();
				}
				if (flag)
				{
					// When the stored password hash occurs in this fixed string and the admin is
					// not a system admin, any page other than home.aspx, iindex.aspx or index.aspx
					// gets a script that alerts and redirects to iindex.aspx. The
					// AlertModifyPassword setting "false" turns this off.
					string value = " 670b14728ad9902aecba32e22fa4f6bd | e10adc3949ba59abbe56e057f20f883e ";
					if (value.Contains(ENT.UserPassword) && !IXTEZO.Admin.Tools.AdminTools.IsSystem)
					{
						System.Web.HttpContext current = System.Web.HttpContext.Current;
						if (current != null)
						{
							string text3 = current.Request.Url.AbsolutePath.ToLower();
							if (!text3.EndsWith("/home.aspx") && !text3.EndsWith("/iindex.aspx") && !text3.EndsWith("/index.aspx") && !IXTEZO.OConfig.GlobalConfig.Get("AlertModifyPassword").Equals("false"))
							{
								System.Web.HttpContext.Current.Response.Write(string.Format("<script>alert('{0}'); window.location = '{1}';</script>", "为了您的网站的安全，请修改密码！", "iindex.aspx"));
							}
						}
					}
				}
				return flag;
			}
			/// <summary>
			/// Passes a throwaway entity for callers that need only the result.
			/// </summary>
			public static bool CheckPassport()
			{
				IXTEZO.Entities.tbAdmin tbAdmin = new IXTEZO.Entities.tbAdmin();
				return IXTEZO.BLL.Admin.CheckPassport(ref tbAdmin);
			}
			/// <summary>
			/// Stores the username and a security string made from ID, name and password; the
			/// cookie path of CheckPassport recomputes the same string to verify it.
			/// </summary>
			private static void FillCookie(IXTEZO.Entities.tbAdmin ENT)
			{
				IXTEZO.OCookie.Admin.Username = ENT.UserName;
				string text = OSecurity.MakeSecurityString(ENT.ID, ENT.UserName, ENT.UserPassword);
				IXTEZO.OCookie.Admin.SecurityString = text;
			}
			private static void FlushCookie()
			{
				string username = string.Empty;
				IXTEZO.OCookie.Admin.Username = username;
				IXTEZO.OCookie.Admin.SecurityString = username;
				string lastDateTime = string.Empty;
				IXTEZO.OCookie.Admin.LastIP = lastDateTime;
				IXTEZO.OCookie.Admin.LastDateTime = lastDateTime;
			}
			/// <summary>
			/// Authority is split on commas into PermissionIDS, which GetHoldedPermissions may
			/// prune or replace. PermissionIDs is derived only after that, from the part before the
			/// first '-' parsed as int (0 if unparsable), so "12-permission" gives 12.
			/// </summary>
			private static void FillSession(IXTEZO.Entities.tbAdmin ENT, bool fillLastInfo)
			{
				IXTEZO.OSession.Admin.ID = ENT.ID;
				IXTEZO.OSession.Admin.Pin = ENT.UserPassword;
				IXTEZO.OSession.Admin.Username = ENT.UserName;
				IXTEZO.OSession.Admin.IsSuperAdmin = ENT.isSystem;
				string[] array = ENT.Authority.Split(new char[]
				{
					','
				});
				System.Collections.Generic.List<string> permissionIDS = new System.Collections.Generic.List<string>(array);
				IXTEZO.OSession.Admin.PermissionIDS = permissionIDS;
				IXTEZO.BLL.Admin.GetHoldedPermissions(ENT.Authority);
				IXTEZO.OSession.Admin.PermissionIDs = IXTEZO.OSession.Admin.PermissionIDS.ConvertAll(p => ComUtls.ParseInt(p.Split('-')[0], 0)); // menu IDs, read by AdminTools.CheckPermissions
				if (fillLastInfo)
				{
					IXTEZO.OCookie.Admin.LastIP = ENT.LastIP;
					// Blank when LastLogin equals InputTime; otherwise formatted as "yyyy-MM-dd
					// HH:mm".
					IXTEZO.OCookie.Admin.LastDateTime = ((ENT.LastLogin == ENT.InputTime) ? string.Empty : ENT.LastLogin.ToString("yyyy-MM-dd HH:mm"));
				}
			}
			private static void FlushSession()
			{
				// -1 marks that no admin is signed in.
				IXTEZO.OSession.Admin.ID = -1;
				IXTEZO.OSession.Admin.Username = null;
				IXTEZO.OSession.Admin.Pin = null;
				IXTEZO.OSession.Admin.PermissionIDs = null;
				IXTEZO.OSession.Admin.PermissionIDS = null;
				IXTEZO.OSession.Admin.IsSuperAdmin = false;
			}
			/// <summary>
			/// Returns without change when the input is empty, or empty after GetSystemIDs. A
			/// cached list under this user's key replaces PermissionIDS. Otherwise the menus listed
			/// in permIDs are loaded. Any that is disabled, or whose base "ID-Permission" entry is
			/// not held, has its own entries and its children's entries removed. The pruned list is
			/// then cached for ten hours.
			/// </summary>
			public static void GetHoldedPermissions(string permIDs)
			{
				if (string.IsNullOrEmpty(permIDs))
				{
					return;
				}
				permIDs = ComUtls.GetSystemIDs(permIDs);
				if (string.IsNullOrEmpty(permIDs))
				{
					return;
				}
				var list = ComUtls.GetCache(" tbSystemMenu vw_SystemMenu " + IXTEZO.OSession.Admin.Username) as System.Collections.Generic.List<string>;
				if (list == null)
				{
					BlueCrystal.Data.Field[] fields = new BlueCrystal.Data.Field[]
					{
						IXTEZO.Entities.tbSystemMenu._.ID,
						IXTEZO.Entities.tbSystemMenu._.Enable,
						IXTEZO.Entities.tbSystemMenu._.ParentID,
						IXTEZO.Entities.tbSystemMenu._.Permission,
						IXTEZO.Entities.tbSystemMenu._.URL,
						IXTEZO.Entities.tbSystemMenu._.UpdatePermission,
						IXTEZO.Entities.tbSystemMenu._.DelPermission,
						IXTEZO.Entities.tbSystemMenu._.InsertPermission
					};
					var DT = BlueCrystal.Data.DbSession.Default.From<IXTEZO.Entities.tbSystemMenu>().Select(fields).Where(new BlueCrystal.Data.WhereClip(string.Format("[ID] IN({0})", permIDs))).ToDataTable();
					ComUtls.GetArrDistinct(permIDs.Split(new char[]
					{
						','
					}));
					string permId = "";
					string value = "";
					foreach (System.Data.DataRow dataRow in DT.Rows)
					{
						permId = dataRow["id"].ToString();
						value = dataRow["Permission"].ToString();
						if (!ComUtls.ParseBool(dataRow["Enable"].ToString(), false) || !IXTEZO.OSession.Admin.PermissionIDS.Contains(permId + "-" + value))
						{
							IXTEZO.BLL.Admin.RemoveHasPermission(ComUtls.ParseInt(permId, 0), DT);
						}
					}
					ComUtls.AddCache(" tbSystemMenu vw_SystemMenu " + IXTEZO.OSession.Admin.Username, IXTEZO.OSession.Admin.PermissionIDS, System.DateTime.Now.AddHours(10.0));
					return;
				}
				IXTEZO.OSession.Admin.PermissionIDS = list;
			}
			/// <summary>
			/// Only rows in DT are affected: the menu itself and its direct children. For each, all
			/// four "ID-value" strings are removed from PermissionIDS.
			/// </summary>
			private static void RemoveHasPermission(int prtPid, System.Data.DataTable DT)
			{
				System.Data.DataRow[] array = DT.Select(string.Format("[Parentid]={0} OR [ID]={0}", prtPid));
				if (array != null && array.Length > 0)
				{
					System.Data.DataRow[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						System.Data.DataRow dataRow = array2[i];
						IXTEZO.OSession.Admin.PermissionIDS.Remove(dataRow["ID"].ToString() + "-" + dataRow["permission"].ToString());
						IXTEZO.OSession.Admin.PermissionIDS.Remove(dataRow["ID"].ToString() + "-" + dataRow["updatepermission"].ToString());
						IXTEZO.OSession.Admin.PermissionIDS.Remove(dataRow["ID"].ToString() + "-" + dataRow["insertpermission"].ToString());
						IXTEZO.OSession.Admin.PermissionIDS.Remove(dataRow["ID"].ToString() + "-" + dataRow["delpermission"].ToString());
					}
				}
			}
			/// <summary>
			/// AllPERMISSION is the value CheckPermission accepts without lookup; the other four
			/// are column names for the permId argument of the two-argument CheckPermission.
			/// </summary>
			public sealed class AdminPermission
			{
				public const string AllPERMISSION = "ixtezo";
				public const string Permission = "permission";
				public const string DelPermission = "delpermission";
				public const string UpdatePermission = "updatepermission";
				public const string InsertPermission = "insertpermission";
			}
		}
	}
}

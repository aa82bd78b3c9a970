/*
 * Base class for back-office admin pages. It gates each request in OnInit, first on the admin
 * session and then on a view permission. That permission is found by matching the current page's
 * file name to a row of the cached system menu table. The batch actions take the checked ids from
 * the posted "chkItem" field and run a DELETE or UPDATE on TableName keyed by PK. Each then logs
 * through InsertLog, shows a count message and calls the caller's rebind delegate. Form helpers
 * read fixed control ids lazily and throw if a control is absent, and the list helpers fetch one
 * page through AdminTools.GetBatch and bind it to "rptMain" and "pagerMain".
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace IXTEZO.Web.UI
{
    public abstract class AdminPages : AdminBasePages
    {
        #region Protected Filed
        /// <summary>
        /// Filled by CheckPassport through its ref argument in OnInit; its UserName is copied into
        /// AdminName, which InsertLog stores as the log's user.
        /// </summary>
        protected IXTEZO.Entities.tbAdmin ENTAdmin;
        protected string AdminName = string.Empty;
        #endregion Protected Filed

        #region Abstract Member
        /// <summary>
        /// Used as the log column name in InsertLog and inside the save and delete messages.
        /// </summary>
        protected abstract string ItemName { get; }
        /// <summary>
        /// Target table of every DELETE and UPDATE built below, and the default source table for
        /// BindRepeatAndPager(showedFields).
        /// </summary>
        protected abstract string TableName { get; }
        #endregion Abstract Member
        #region 系统菜单权限字段

        /// <summary>
        /// Looks up the menu row whose URL equals urlpath exactly as passed, with no lowercasing or
        /// filtering, and returns that row's ID joined by "-" to the value of column perid. For
        /// example, a row with ID 12 whose perid column holds 3 gives "12-3". An empty urlpath or
        /// no matching row gives "". With several matches only the first returned row is used.
        /// </summary>
        protected string InItPermissionIDS(string urlpath, string perid)
        {
            if (string.IsNullOrEmpty(urlpath))
            {
                return "";
            }
            // The filter compares the URL column against the value placed inside single quotes;
            // the empty sort argument leaves rows in the table's own order, so dt[0] is the first
            // match in that order.
            DataRow[] dt = OCache.SystemMenuTree.Select(" URL='" + urlpath + "'", "");
            if (dt != null && dt.Length > 0)
            {
                return dt[0]["ID"].ToString() + "-" + dt[0][perid].ToString();
            }
            else
            {
                return "";
            }
        }



        /// <summary>
        /// Same lookup as InItPermissionIDS, but the key comes from the current request: the last
        /// path segment is lowercased and passed through SelectFilterExpressionReplace. For
        /// example, "/admin/NewsList.aspx" becomes "newslist.aspx", so menu URLs must be stored in
        /// lowercase to match.
        /// </summary>
        private string InItPermissionIds(string perid)
        {


            string url = Request.Path;//全部url
            // With no "/" LastIndexOf gives -1, so the whole path is kept; a path ending in "/"
            // leaves an empty string, which returns "" below.
            url = url.Substring(url.LastIndexOf("/") + 1).ToLower();// url路径 
            //过滤字符串
            url = ComUtls.SelectFilterExpressionReplace(url);
            if (string.IsNullOrEmpty(url))
            {
                return "";
            }
            DataRow[] dt = OCache.SystemMenuTree.Select(" URL='" + url + "'", "");
            if (dt != null && dt.Length > 0)
            {
                return dt[0]["ID"].ToString() + "-" + dt[0][perid].ToString();
            }
            else
            {
                return "";
            }

        }
        /// <summary>
        /// PermissionId readonly property.
        /// </summary>
        protected virtual string PermissionId
        {
            get
            {
                // Recomputed on every access, with no caching. OnInit checks this value; a page
                // whose file name is not in the menu yields "", and that string goes to
                // CheckPermission unchanged.
                return InItPermissionIds("Permission");

            }
        }
        /// <summary>
        /// DelPermissionId readonly property.
        /// </summary>
        protected virtual string DelPermissionId
        {
            get
            {
                // Checked by DeleteBatch, DeleteObjectByID and ClearBatch before any row is
                // removed.
                return InItPermissionIds("DelPermission");

            }
        }

        /// <summary>
        /// UpdatePermissionId readonly property.
        /// </summary>
        protected virtual string UpdatePermissionId
        {
            get
            {
                // Checked by the Enable, Top, Commend and Best batch updates, and by the editor
                // save when OID is above zero.
                return InItPermissionIds("UpdatePermission");

            }
        }

        /// <summary>
        /// InsertPermissionId readonly property.
        /// </summary>
        protected virtual string InsertPermissionId
        {
            get
            {
                // Checked by the editor's "save" and "return" commands when OID is zero or below,
                // that is, for a new object.
                return InItPermissionIds("InsertPermission");

            }
        }

        /// <summary>
        /// Defaults to a column name in square brackets; a subclass or caller can replace it
        /// through the setter.
        /// </summary>
        private string _ParentID = "[ParentID]";
        public string ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
        #endregion 系统菜单权限字段

        /// <summary>
        /// Read lazily from the posted "chkItem" field through RF. A null value triggers that read,
        /// so assigning null makes the next get read the form again, while assigning a string
        /// overrides the form. Each batch method passes the value through CheckIDsFormat before it
        /// is placed inside IN(...).
        /// </summary>
        private string _checkedItemIDs;
        protected string CheckedItemIDs
        {
            get
            {
                if (_checkedItemIDs == null)
                {
                    _checkedItemIDs = RF("chkItem");
                }
                return _checkedItemIDs;
            }
            set { _checkedItemIDs = value; }
        }

        /// <summary>
        /// Order matters: the session check runs first, so ENTAdmin and AdminName are set before
        /// anything else uses them. The permission check comes next, and base.OnInit runs only when
        /// both pass; on either failure RedirectErrorPage is called and the method returns without
        /// calling base.OnInit.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            #region 检测Admin会话是否存在以及权限校验

            // CheckPassport fills ENTAdmin through the ref argument; a false result means no admin
            // session.
            if (!IXTEZO.BLL.Admin.CheckPassport(ref this.ENTAdmin))
            {
                RedirectErrorPage("您尚未登录后台管理，请<a href='Index.aspx'>登录</a>");
                return;
            }
            else
            {
                AdminName = ENTAdmin.UserName;
            }
            #region 功能权限校验
            if (!IXTEZO.BLL.Admin.CheckPermission(this.PermissionId))
            {
                RedirectErrorPage("对不起，您没有查看此页面的权限！！！");
                return;
            }
            #endregion 功能权限校验

            #endregion

            base.OnInit(e);
        }

        #region 后台部分函数

        #region 消息过程
        /// <summary>
        /// 显示消息提示窗口
        /// </summary>
        /// <param name="msg">消息内容</param>
        protected void ShowMsg(string msg)
        {
            // Emits a call to the layer popup function shoMsg_2. Backslashes are doubled so they
            // stay literal inside the script string; for example, "C:\temp" would otherwise reach
            // the browser with "\t" read as a tab.
            this.AddScript(string.Format("shoMsg_2(\"{0}\");", msg.Replace("\\", "\\\\")));
        }

        /// <summary>
        /// 显示消息提示窗口
        /// </summary>
        /// <param name="src">消息模板</param>
        /// <param name="args">消息参数</param>
        protected void ShowMsg(string src, params object[] args)
        {
            // Formats first and escapes afterwards, so backslashes coming from args are doubled
            // too; braces in src are read as format placeholders.
            string msg = string.Format(src, args).Replace("\\", "\\\\");
            this.AddScript(string.Format("shoMsg_2(\"{0}\");", msg));
        }

        #region Js 替换方法
        /// <summary>
        /// 显示消息提示窗口
        /// </summary>
        /// <param name="msg">消息内容</param>
        protected void ShowTopMessage(string msg)
        {
            // Top-bar variant using showTopMsg; the batch actions and SaveObjectNotify in Normal
            // mode report through it.
            this.AddScript(string.Format("showTopMsg(\"{0}\");", msg.Replace("\\", "\\\\")));
        }

        /// <summary>
        /// 顶部显示消息提示窗口
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <param name="str">默认隐藏div/tr的ID</param>
        protected void ShowTopMessageHide(string msg, string str)
        {
            // Both calls go into one script in this order. For example, msg "ok" and str "trKey"
            // emit showTopMsg("ok");hideKeyWords("trKey"). Only msg has its backslashes doubled;
            // str is inserted as given.
            this.AddScript(string.Format("showTopMsg(\"{0}\");{1}", msg.Replace("\\", "\\\\"), string.Format("hideKeyWords(\"{0}\")", str)));
        }

        /// <summary>
        /// 顶部显示消息提示窗口
        /// </summary>
        /// <param name="src">消息模板</param>
        /// <param name="args">消息参数</param>
        protected void ShowTopMessage(string src, params object[] args)
        {
            string msg = string.Format(src, args).Replace("\\", "\\\\");
            this.AddScript(string.Format("showTopMsg(\"{0}\");", msg));
        }


        #endregion
        #endregion 消息过程

        #region Delegates
        /// <summary>
        /// Parameterless callback. The batch actions call it after their SQL so the page can rebind
        /// its list, and ActionEditorButton_Click calls it as the page's save routine.
        /// </summary>
        protected delegate void DeliBindBatch();
        #endregion Delegates

        #region 基本通用过程

        #region 基本操作
        /// <summary>
        /// Steps run in a fixed order: post-source check, delete permission, id format check, the
        /// DELETE itself, log, message, rebind. Each failing check calls RedirectErrorPage and
        /// returns before any SQL runs.
        /// </summary>
        protected void DeleteBatch(DeliBindBatch deliBindBatch)
        {
            this.CheckPostSourceAndRedirect();
            if (!IXTEZO.BLL.Admin.CheckPermission(this.DelPermissionId))
            {
                RedirectErrorPage("您无权限删除项目。");
                return;
            }

            if (!ComUtls.CheckIDsFormat(this.CheckedItemIDs))
            {
                RedirectErrorPage("未有选中项。");
                return;
            }

            // With PK "ID" and checked ids "3,7,9" this yields "ID IN(3,7,9)".
            string sWhere = string.Format("{0} IN({1})", this.PK, this.CheckedItemIDs);
            int rowsAffected = BlueCrystal.Data.DbSession.Default.Excute(string.Format("DELETE FROM {0} WHERE {1}", this.TableName, sWhere));
            // The log gets "<i>null</i>" as its key text rather than the ids; InsertLog writes
            // nothing when rowsAffected is 0.
            this.InsertLog(this.ItemName, "<i>null</i>", false, rowsAffected, RequestActions.Delete);
            this.ShowTopMessage(string.Format("{0} 条记录已被删除", rowsAffected));
            deliBindBatch();
        }

        /// <summary>
        /// Deletes the single row whose PK equals OID, logs it as a single delete carrying
        /// deletedItemName, then reloads the page. The message reports success only when at least
        /// one row was removed.
        /// </summary>
        protected void DeleteObjectByID(string deletedItemName)
        {
            this.CheckPostSourceAndRedirect();
            if (!IXTEZO.BLL.Admin.CheckPermission(this.DelPermissionId))
            {
                RedirectErrorPage("您无权限删除项目。");
                return;
            }

            string sWhere = string.Format("{0}={1}", this.PK, this.OID);
            int rowsAffected = BlueCrystal.Data.DbSession.Default.Excute(string.Format("DELETE FROM {0} WHERE {1}", this.TableName, sWhere));
            this.InsertLog(this.ItemName, deletedItemName, true, rowsAffected, RequestActions.Delete);
            this.ShowTopMessage("删除" + (rowsAffected > 0 ? "成功" : "失败"));
            // AbsolutePath carries no query string, so the reloaded page starts without the
            // request's query parameters.
            string url = Request.Url.AbsolutePath;
            Response.Redirect(url);
        }

        /// <summary>
        /// Needs only the delete permission and no selection: every row of TableName is removed.
        /// The log text names the table.
        /// </summary>
        protected void ClearBatch(DeliBindBatch deliBindBatch)
        {
            this.CheckPostSourceAndRedirect();
            if (!IXTEZO.BLL.Admin.CheckPermission(this.DelPermissionId))
            {
                RedirectErrorPage("您无权限清空项目。");
                return;
            }

            int rowsAffected = BlueCrystal.Data.DbSession.Default.Excute(string.Format("DELETE FROM {0} ", this.TableName));
            this.InsertLog(this.ItemName, "<i>清空表" + this.TableName + "</i>", false, rowsAffected, RequestActions.Delete);
            this.ShowTopMessage(string.Format("{0} 条记录已被删除", rowsAffected));
            deliBindBatch();
        }

        /// <summary>
        /// Sets the [Enable] column to 1 or 0 for the checked ids, guarded by the update
        /// permission. For example, enable true with ids "3,7" runs "UPDATE &lt;TableName&gt; SET
        /// [Enable]=1 WHERE &lt;PK&gt; IN(3,7)".
        /// </summary>
        private void EnableBatchByIDs(bool enable, DeliBindBatch deliBindBatch)
        {
            this.CheckPostSourceAndRedirect();
            if (!IXTEZO.BLL.Admin.CheckPermission(this.UpdatePermissionId))
            {
                RedirectErrorPage("您无权限更新项目。");
                return;
            }

            if (!ComUtls.CheckIDsFormat(this.CheckedItemIDs))
            {
                RedirectErrorPage("未有选中项。");
                return;
            }

            string sWhere = string.Format("{0} IN({1})", this.PK, this.CheckedItemIDs);
            int rowsAffected = BlueCrystal.Data.DbSession.Default.Excute(string.Format("UPDATE {0} SET [Enable]={1} WHERE {2}", this.TableName, enable ? "1" : "0", sWhere));
            this.InsertLog(this.ItemName, "<i>null</i>", false, rowsAffected, RequestActions.Update);
            this.ShowTopMessage(string.Format("{0} 条记录已被更新", rowsAffected));
            deliBindBatch();
        }

        protected void EnableBatch(DeliBindBatch deliBindBatch)
        {
            // Thin wrappers; EnableBatch and DisableBatch differ only in the flag they pass.
            this.EnableBatchByIDs(true, deliBindBatch);
        }

        protected void DisableBatch(DeliBindBatch deliBindBatch)
        {

            this.EnableBatchByIDs(false, deliBindBatch);
        }

        /// <summary>
        /// Same flow as EnableBatchByIDs, writing 1 or 0 to [isTop].
        /// </summary>
        private void TopBatchByIDs(bool Top, DeliBindBatch deliBindBatch)
        {
            this.CheckPostSourceAndRedirect();
            if (!IXTEZO.BLL.Admin.CheckPermission(this.UpdatePermissionId))
            {
                RedirectErrorPage("您无权限更新项目。");
                return;
            }

            if (!ComUtls.CheckIDsFormat(this.CheckedItemIDs))
            {
                RedirectErrorPage("未有选中项。");
                return;
            }

            string sWhere = string.Format("{0} IN({1})", this.PK, this.CheckedItemIDs);
            int rowsAffected = BlueCrystal.Data.DbSession.Default.Excute(string.Format("UPDATE {0} SET [isTop]={1} WHERE {2}", this.TableName, Top ? "1" : "0", sWhere));
            this.InsertLog(this.ItemName, "<i>null</i>", false, rowsAffected, RequestActions.Update);
            this.ShowTopMessage(string.Format("{0} 条记录已被更新", rowsAffected));
            deliBindBatch();
        }

        protected void TopBatch(DeliBindBatch deliBindBatch)
        {
            this.TopBatchByIDs(true, deliBindBatch);
        }

        protected void DisTopBatch(DeliBindBatch deliBindBatch)
        {

            this.TopBatchByIDs(false, deliBindBatch);
        }

        /// <summary>
        /// Same flow as EnableBatchByIDs, writing 1 or 0 to [isCommend].
        /// </summary>
        private void CommendBatchByIDs(bool Commend, DeliBindBatch deliBindBatch)
        {
            this.CheckPostSourceAndRedirect();
            if (!IXTEZO.BLL.Admin.CheckPermission(this.UpdatePermissionId))
            {
                RedirectErrorPage("您无权限更新项目。");
                return;
            }

            if (!ComUtls.CheckIDsFormat(this.CheckedItemIDs))
            {
                RedirectErrorPage("未有选中项。");
                return;
            }

            string sWhere = string.Format("{0} IN({1})", this.PK, this.CheckedItemIDs);
            int rowsAffected = BlueCrystal.Data.DbSession.Default.Excute(string.Format("UPDATE {0} SET [isCommend]={1} WHERE {2}", this.TableName, Commend ? "1" : "0", sWhere));
            this.InsertLog(this.ItemName, "<i>null</i>", false, rowsAffected, RequestActions.Update);
            this.ShowTopMessage(string.Format("{0} 条记录已被更新", rowsAffected));
            deliBindBatch();
        }

        protected void CommendBatch(DeliBindBatch deliBindBatch)
        {
            this.CommendBatchByIDs(true, deliBindBatch);
        }

        protected void DisCommendBatch(DeliBindBatch deliBindBatch)
        {
            this.CommendBatchByIDs(false, deliBindBatch);
        }

        /// <summary>
        /// Same flow as EnableBatchByIDs, writing 1 or 0 to [isBest].
        /// </summary>
        private void BestBatchByIDs(bool Best, DeliBindBatch deliBindBatch)
        {
            this.CheckPostSourceAndRedirect();
            if (!IXTEZO.BLL.Admin.CheckPermission(this.UpdatePermissionId))
            {
                RedirectErrorPage("您无权限更新项目。");
                return;
            }

            if (!ComUtls.CheckIDsFormat(this.CheckedItemIDs))
            {
                RedirectErrorPage("未有选中项。");
                return;
            }

            string sWhere = string.Format("{0} IN({1})", this.PK, this.CheckedItemIDs);
            int rowsAffected = BlueCrystal.Data.DbSession.Default.Excute(string.Format("UPDATE {0} SET [isBest]={1} WHERE {2}", this.TableName, Best ? "1" : "0", sWhere));
            // The fixed log text "设置精华" is written for both setting and clearing the flag.
            this.InsertLog(this.ItemName, "<i>设置精华</i>", false, rowsAffected, RequestActions.Update);
            this.ShowTopMessage(string.Format("{0} 条记录已被更新", rowsAffected));
            deliBindBatch();
        }

        protected void BestBatch(DeliBindBatch deliBindBatch)
        {
            this.BestBatchByIDs(true, deliBindBatch);
        }

        protected void DisBestBatch(DeliBindBatch deliBindBatch)
        {
            this.BestBatchByIDs(false, deliBindBatch);
        }

        #endregion 基本操作

        #region 新增修改共有操作
        /// <summary>
        /// Chooses the message channel in SaveObjectNotify: Normal uses showTopMsg through
        /// ShowTopMessage, and Layer uses shoMsg_2 through ShowMsg.
        /// </summary>
        public enum MsgBoxType
        {
            Normal = 1,
            Layer = 2
        }

        /// <summary>
        /// 提示基本操作
        /// 该函数应在Save<tableName>(out objectID)之后调用，以便Object ID不为0
        /// </summary>
        /// <param name="rowsAffected">影响的行数</param>
        /// <param name="objectName"></param>
        protected void SaveObjectNotify(int rowsAffected, string objectName, MsgBoxType msgBoxType)
        {
            // The action counts as Update only when OID is above zero and OAction is not "copy",
            // compared case-sensitively. So OID 15 with OAction "copy" logs as Insert, and OID 0
            // also logs as Insert.
            this.InsertLog(this.ItemName, objectName, true, rowsAffected, this.OID > 0 && this.OAction != "copy" ? RequestActions.Update : RequestActions.Insert);
            switch (msgBoxType)
            {
                case MsgBoxType.Normal:
                // The default label shares this branch, so any value outside the enum, such as a
                // cast 5, also gets the top-bar message.
                default:
                    // The text is the verb, then ItemName, then the result: "更新" or "插入" followed
                    // by "成功" when rowsAffected is above zero and "失败" otherwise.
                    this.ShowTopMessage(string.Format("{0}{1}{2}。", this.OID > 0 && this.OAction != "copy" ? "更新" : "插入", this.ItemName, rowsAffected > 0 ? "成功" : "失败"));
                    break;
                case MsgBoxType.Layer:
                    this.ShowMsg(string.Format("{0}{1}{2}。", this.OID > 0 && this.OAction != "copy" ? "更新" : "插入", this.ItemName, rowsAffected > 0 ? "成功" : "失败"));
                    break;
            }
        }

        protected void SaveObjectNotify(int rowsAffected, string objectName)
        {
            // Convenience overload that always reports through the top bar.
            this.SaveObjectNotify(rowsAffected, objectName, MsgBoxType.Normal);
        }


        /// <summary>
        /// Cache for the Ranking getter; null until the first read in this page instance.
        /// </summary>
        private int? _ranking;
        /// <summary>
        /// 排序下拉列表的相关方法
        /// </summary>
        protected int Ranking
        {
            get
            {
                // The list is parsed once per page instance; later reads return the cached number
                // even if the control changes.
                if (!this._ranking.HasValue)
                {
                    DropDownList dropDownlist = this.FindControl("ddlRanking") as DropDownList;
                    if (dropDownlist == null)
                    {
                        throw new Exception("控件 System.Web.UI.WebControls.DropDownList ddlRanking 不存在。");
                    }
                    this._ranking = ComUtls.ParseInt(dropDownlist.SelectedValue, 1);
                }
                return this._ranking.Value;
            }
            set
            {
                DropDownList dropDownlist = this.FindControl("ddlRanking") as DropDownList;
                if (dropDownlist == null)
                {
                    throw new Exception("控件 System.Web.UI.WebControls.DropDownList ddlRanking 不存在。");
                }
                // The setter only selects the item in the list and leaves _ranking as it is, so a
                // getter that has already run keeps its earlier number.
                ComUtls.SetSelectedItemByValue(dropDownlist, value.ToString());
            }
        }

        /// <summary>
        /// Fills "ddlRanking" with the range from start to end through ComUtls, then preselects the
        /// value "50". Throws when the page has no control with that id.
        /// </summary>
        protected void FillRanking(int start, int end)
        {
            DropDownList dropDownlist = this.FindControl("ddlRanking") as DropDownList;
            if (dropDownlist == null)
            {
                throw new Exception("控件 System.Web.UI.WebControls.DropDownList ddlRanking 不存在。");
            }
            ComUtls.FillRanking(dropDownlist, start, end);
            ComUtls.SetSelectedItemByValue(dropDownlist, "50");//排序默认为50
        }

        protected void FillRanking()
        {
            // The parameterless overload fills 0 to 99.
            this.FillRanking(0, 99);
        }

        /// <summary>
        /// Cache for Enable, filled on the first get from "chkEnable".
        /// </summary>
        private bool? _enable;
        protected bool Enable
        {
            get
            {
                if (!this._enable.HasValue)
                {
                    CheckBox chkEnable = this.FindControl("chkEnable") as CheckBox;
                    if (chkEnable == null)
                    {
                        throw new Exception("控件 System.Web.UI.WebControls.CheckBox chkEnable 不存在。");
                    }
                    // Captured once; a later change to the checkbox in the same request is not
                    // seen by the getter.
                    this._enable = chkEnable.Checked;
                }
                return this._enable.Value;
            }
            set
            {
                CheckBox chkEnable = this.FindControl("chkEnable") as CheckBox;
                if (chkEnable == null)
                {
                    throw new Exception("控件 System.Web.UI.WebControls.CheckBox chkEnable 不存在。");
                }
                // Writes only to the checkbox; _enable keeps any value already cached.
                chkEnable.Checked = value;
            }
        }

        /// <summary>
        /// Cache for InputTime, filled on the first get from "txtInputTime".
        /// </summary>
        private System.DateTime? _inputTime;
        /// <summary>
        /// 生成时间字符串
        /// </summary>
        protected System.DateTime InputTime
        {
            get
            {
                if (!this._inputTime.HasValue)
                {
                    TextBox txtInputTime = this.FindControl("txtInputTime") as TextBox;
                    if (txtInputTime == null)
                    {
                        throw new Exception("控件 System.Web.UI.WebControls.TextBox txtInputTime 不存在。");
                    }
                    // Leading and trailing spaces are trimmed before the text goes to
                    // ComUtls.ParseDateTime.
                    this._inputTime = ComUtls.ParseDateTime(txtInputTime.Text.Trim());
                }

                return this._inputTime.Value;
            }
            set
            {
                TextBox txtInputTime = this.FindControl("txtInputTime") as TextBox;
                if (txtInputTime == null)
                {
                    throw new Exception("控件 System.Web.UI.WebControls.TextBox txtInputTime 不存在。");
                }
                // HH gives 24-hour time and seconds are dropped, so a time written here and read
                // back loses its seconds.
                txtInputTime.Text = value.ToString("yyyy年MM月dd日 HH:mm");
            }
        }
        #endregion 新增修改共有操作

        #region Datagrid/Repeater/Pager帮助过程

        /// <summary>
        /// 获取并绑定 DataGrid/Repeater 与 PagerMain
        /// </summary>
        protected void BindRepeatAndPager(string showedFields)
        {
            // An empty list of fields becomes "*", so all columns are read. Paging, order and
            // filter come from PageSize, PageIndex, SqlOrder and SqlWhere.
            if (string.IsNullOrEmpty(showedFields)) { showedFields = "*"; }
            // GetBatch returns one page into DT and writes the total match count into
            // RecordCountVariable through ref; RecordCount then copies it for the pager.
            this.DT = IXTEZO.Admin.Tools.AdminTools.GetBatch(this.TableName, this.PK, showedFields, this.SqlOrder, this.SqlWhere, PageSize, PageIndex, ref RecordCountVariable);//获取满足条件的记录
            RecordCount = RecordCountVariable;
            this.BindRepeatAndPager();//绑定 DataGrid/Repeater 与 PagerMain
        }

        /// <summary>
        /// 获取并绑定 DataGrid/Repeater 与 PagerMain
        /// </summary>
        protected void BindRepeatAndPager(string tabName, string showedFields)
        {
            if (string.IsNullOrEmpty(showedFields)) { showedFields = "*"; }
            // Same as the single-argument overload but reads from tabName, still using this page's
            // PK for paging.
            this.DT = IXTEZO.Admin.Tools.AdminTools.GetBatch(tabName, this.PK, showedFields, this.SqlOrder, this.SqlWhere, PageSize, PageIndex, ref RecordCountVariable);//获取满足条件的记录

            RecordCount = RecordCountVariable;
            this.BindRepeatAndPager();//绑定 DataGrid/Repeater 与 PagerMain
        }

        /// <summary>
        /// 获取并绑定 DataGrid/Repeater 与 PagerMain
        /// </summary>
        protected void BindRepeatAndPager(string tabName, string showedFields, string sqlWhere, string sqlOrder)
        {

            if (string.IsNullOrEmpty(showedFields)) { showedFields = "*"; }
            // " 1=1 " matches every row, so an empty filter lists the whole table.
            if (string.IsNullOrEmpty(sqlWhere)) { sqlWhere = " 1=1 "; }
            // An empty order falls back to InputTime, so the table named by tabName needs that
            // column.
            if (string.IsNullOrEmpty(sqlOrder)) { sqlOrder = " InputTime desc "; }// 时间倒叙
            this.DT = IXTEZO.Admin.Tools.AdminTools.GetBatch(tabName, this.PK, showedFields, sqlOrder, sqlWhere, PageSize, PageIndex, ref RecordCountVariable);//获取满足条件的记录

            RecordCount = RecordCountVariable;
            this.BindRepeatAndPager();//绑定 DataGrid/Repeater 与 PagerMain
        }

        /// <summary>
        /// Expects DT to be loaded by one of the overloads above. Throws when "pagerMain" is
        /// missing, and also when "noItemYet" or "rptMain" is missing on the branch that needs it.
        /// </summary>
        protected void BindRepeatAndPager()
        {
            Obvilix.WebControl.IndexNavigator indexNavigator = this.FindControl("pagerMain") as Obvilix.WebControl.IndexNavigator;
            if (indexNavigator == null)
            {
                throw new Exception("控件 pagerMain（Obvilix.WebControl.IndexNavigator）不存在。");
            }
            // With no rows the repeater is not bound; only the "noItemYet" row is shown, and the
            // pager gets index and count but not PageSize.
            if (DT.Rows.Count == 0)
            {
                HtmlTableRow noItemYet = this.FindControl("noItemYet") as HtmlTableRow;
                if (noItemYet == null)
                {
                    throw new Exception("控件 noItemYet（System.Web.UI.HtmlControls.HtmlTableRow）不存在。");
                }
                noItemYet.Visible = true;
                indexNavigator.PageIndex = PageIndex;
                indexNavigator.RecordCount = RecordCount;
            }
            else
            {
                Repeater rptMain = this.FindControl("rptMain") as Repeater;
                if (rptMain == null)
                {
                    throw new Exception("控件 rptMain（System.Web.UI.WebControls.Repeater）不存在。");
                }
                // Copied again here so a direct call to this overload uses whatever total
                // RecordCountVariable holds.
                RecordCount = RecordCountVariable;
                rptMain.DataSource = this.DT;
                rptMain.DataBind();
                indexNavigator.PageIndex = PageIndex;
                indexNavigator.RecordCount = RecordCount;
                indexNavigator.PageSize = PageSize;
            }
        }
        #endregion Datagrid/Repeater/Pager帮助过程

        #region 公共通用方法
        /// <summary>
        /// 带Entity参数的重载此方法
        /// </summary>
        public void InsertLog(string columnName, string keyValue, bool isSingled, int rowsAffected, RequestActions action)
        {
            // Nothing is written when logging is switched off in OConfig.Admin or when no row
            // changed.
            if (!OConfig.Admin.TakeLog || rowsAffected <= 0) return;
            string _action = "";
            if (action.Equals(RequestActions.Delete))
            {
                if (isSingled)
                {
                    // Single delete, e.g. "删除 Item(ID:15, Title)", with the id taken from OID.
                    _action = string.Format("删除 {0}(ID:{1}, {2})", columnName, OID, keyValue);
                }
                else
                {
                    // Batch deletes pass "<i>null</i>" or the table-clear text as keyValue, so
                    // that text appears in place of the ids.
                    _action = string.Format("批量删除 {0}(IDs:{1})", columnName, keyValue);
                }
            }
            else if (action.Equals(RequestActions.Insert))
            {
                _action = string.Format("新增 {0}({1})", columnName, keyValue);
            }
            else if (action.Equals(RequestActions.Update))
            {
                // Batch updates also take this branch, so their text carries whatever OID the page
                // holds. Any action other than Delete, Insert or Update leaves the description
                // empty but is still saved.
                _action = string.Format("更新 {0}(ID:{1}, {2})", columnName, OID, keyValue);
            }
            IXTEZO.Entities.tbSystemLog logEntity = new IXTEZO.Entities.tbSystemLog();
            logEntity.ColumnName = columnName;
            logEntity.UserName = AdminName;
            logEntity.ShortDesc = _action;
            logEntity.LastIP = IP;
            logEntity.InputTime = System.DateTime.Now;
            BlueCrystal.Data.DbSession.Default.Save<IXTEZO.Entities.tbSystemLog>(logEntity);
        }

        /// <summary>
        /// Variant taking a ready-made description; it uses the same logging switch and row-count
        /// gate as the overload above.
        /// </summary>
        public void InsertLog(string itemName, string action, int rowsAffected)
        {
            if (!OConfig.Admin.TakeLog || rowsAffected <= 0) return;
            IXTEZO.Entities.tbSystemLog logEntity = new IXTEZO.Entities.tbSystemLog();
            logEntity.ColumnName = itemName;
            logEntity.UserName = AdminName;
            logEntity.ShortDesc = action;
            logEntity.LastIP = IP;
            logEntity.InputTime = System.DateTime.Now;
            BlueCrystal.Data.DbSession.Default.Save<IXTEZO.Entities.tbSystemLog>(logEntity);
        }

        /// <summary>
        /// 删除 保存 设为精华 等LinkButton共用事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ActionLinkButton_Click(object sender, EventArgs e, DeliBindBatch deliBindBatch)
        {
            // Dispatches on the lowercased CommandName, so "Del" and "del" both delete. An unknown
            // name does nothing, and a sender that is not a LinkButton throws. Each target method
            // repeats the post-source check.
            this.CheckPostSourceAndRedirect();
            LinkButton oSender = sender as LinkButton;
            if (oSender == null)
            {
                throw new Exception("ERROR: 非 System.Web.UI.WebControls.LinkButton 控件不可调用方法 LinkButton_Click。");
            }
            string commandName = oSender.CommandName.ToLower();
            switch (commandName)
            {
                case "enable":
                    this.EnableBatch(deliBindBatch);
                    break;
                case "disable":
                    this.DisableBatch(deliBindBatch);
                    break;
                case "del":
                    this.DeleteBatch(deliBindBatch);
                    break;
                case "clear":
                    this.ClearBatch(deliBindBatch);
                    break;
                case "top":
                    this.TopBatch(deliBindBatch);
                    break;
                case "distop":
                    this.DisTopBatch(deliBindBatch);
                    break;
                case "best":
                    this.BestBatch(deliBindBatch);
                    break;
                case "disbest":
                    this.DisBestBatch(deliBindBatch);
                    break;
                case "commend":
                    this.CommendBatch(deliBindBatch);
                    break;
                case "discommend":
                    this.DisCommendBatch(deliBindBatch);
                    break;
            }
        }

        /// <summary>
        /// Handles the editor buttons. The direct cast throws InvalidCastException for a sender
        /// that is not a Button, and an unknown command does nothing.
        /// </summary>
        protected void ActionEditorButton_Click(object sender, EventArgs e, string objectName, DeliBindBatch deliSaveObject)
        {
            this.CheckPostSourceAndRedirect();
            Button button = (Button)sender;
            string commandName = button.CommandName.ToLower();
            switch (commandName)
            {
                case "del":
                    this.DeleteObjectByID(objectName);
                    this.AddScript("parent.listView();");//删除已经返回再刷新子页面，这句话没用 responce 转出去了
                    break;
                case "save":
                    // The permission depends on OID: above zero means an update and needs
                    // UpdatePermissionId; otherwise it is a new object and needs
                    // InsertPermissionId. A refusal breaks out of the switch before deliSaveObject
                    // runs.
                    if (this.OID > 0)
                    {
                        if (!IXTEZO.BLL.Admin.CheckPermission(this.UpdatePermissionId))
                        {
                            RedirectErrorPage("您无权限更新项目。");
                            break;
                        }
                    }
                    else
                    {
                        if (!IXTEZO.BLL.Admin.CheckPermission(this.InsertPermissionId))
                        {
                            RedirectErrorPage("您无权限新增项目。");
                            break;
                        }
                    }

                    deliSaveObject();
                    break;
                // Same checks and save as "save", then asks the parent frame to show its list.
                case "return":
                              //切换到预览区 list dosave (返回和保存 分了两个功能)
                    if (this.OID > 0)
                    {
                        if (!IXTEZO.BLL.Admin.CheckPermission(this.UpdatePermissionId))
                        {
                            RedirectErrorPage("您无权限更新项目。");
                            break;
                        }
                    }
                    else
                    {
                        if (!IXTEZO.BLL.Admin.CheckPermission(this.InsertPermissionId))
                        {
                            RedirectErrorPage("您无权限新增项目。");
                            break;
                        }
                    }

                    deliSaveObject();
                    this.AddScript("parent.listView();");//保存后返回
                    break;
            }
        }
        #endregion 公共通用方法

        #endregion 基本通用过程

        #endregion 后台部分函数
    }
}

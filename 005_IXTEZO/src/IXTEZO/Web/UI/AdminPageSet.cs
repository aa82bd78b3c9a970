/*
 * Base class for admin pages. On init it adds skin CSS, scripts and meta tags, choosing list or
 * edit assets from the page's shape. It also moves values between form controls and either entity
 * objects or XML settings files, using reflection on a control's Value, Checked, Text or
 * SelectedValue property. The controls to process are named in hidden fields (hdOtherField,
 * hdOtherConfig, hdMobileConfig) as comma-separated control IDs. Each ID becomes a property name
 * or setting key by stripping the prefix words matched by OtherFieldRegex. After each load or
 * save, a hook named SetupObjectAfter or FillObjectAfter is dispatched through InvokeMethod.
 * InvokeMethod tries a delegate registered in Funcs first and then a public method of the same
 * name on the derived page.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using IXTEZO.BLL;
using IXTEZO.Entities;
using IXTEZO.Utls;
using BlueCrystal.Data;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Xml;

namespace IXTEZO.Web.UI
{
    /// <summary>
    /// Abstract: concrete admin pages derive from it and may define public SetupObjectAfter or
    /// FillObjectAfter methods, which are picked up by name.
    /// </summary>
    public abstract class AdminPageSet : AdminPage
    {

        #region fields
        /// <summary>
        /// Both paths are app-relative and resolved with Server.MapPath on each load or save. The
        /// files are read and written directly, not through the configuration API.
        /// </summary>
        private const string CONFIG_PATH = "~/config/Appsetting.config";
        private const string MOBILE_CONFIG_PATH = "~/Mobile/config/Mobile.config";

        /// <summary>
        /// Matches a single '[' or ']' character.
        /// </summary>
        public static Regex FieldRegex = new Regex(@"[\[\]]");
        /// <summary>
        /// Replace removes every case-insensitive occurrence anywhere in an ID, not only at the
        /// start. "txtTitle" becomes "Title", and "rdoYes_Open" becomes "_Open". "txtNotice"
        /// becomes "tice" because "No" is stripped too, so control IDs must avoid these words
        /// inside the field name.
        /// </summary>
        public static readonly Regex OtherFieldRegex = new Regex("(Relevant|txt|ddl|radio|radio|No|Yes|hd|chk|cbx|rdo)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Per-page delegate table keyed by hook or method name. It is created lazily on first
        /// access, and entries override methods of the same name found by reflection in
        /// InvokeMethod.
        /// </summary>
        private Dictionary<string, Func_<object, object>> _Funcs;

        public Dictionary<string, Func_<object, object>> Funcs
        {
            get
            {
                if (_Funcs == null)
                {
                    _Funcs = new Dictionary<string, Func_<object, object>>();
                }
                return _Funcs;
            }
        }

        public object InvokeReturn(string key, object obj)
        {
            // Returns null both when no delegate is registered and when the delegate itself
            // returns null. Callers cannot tell these apart, and InvokeMethod treats both as "not
            // handled".
            if (Funcs.Count > 0 && Funcs.ContainsKey(key))
            {
                var func = Funcs[key];
                return func(obj);
            }
            return null;
        }

        public bool Invoke(string key, object obj)
        {
            // Only a boxed boolean true counts as success. A null result, false, or any other type
            // gives false.
            return true.Equals(InvokeReturn(key, obj));
        }


        #endregion

        #region StringToObject
        /// <summary>
        /// 过滤类型指定过滤
        /// </summary>
        /// <param name="type">数据类型</param>
        /// <param name="value">要转换的值</param>
        /// <returns></returns>
        public static object StringToObject(Type type, string value)
        {
            // The switch matches lowercased Type.ToString() names. A nullable type prints as
            // "system.nullable`1[system.int32]", which is why those entries appear. Types not
            // listed keep the raw string.
            string name = type.ToString().ToLower();
            object obj = null;
            // A nullable target with a null input keeps obj null, so the result is null rather
            // than a parsed default.
            if (name.StartsWith("system.nullable`1") && value == null)
            {

            }
            else
            {
                switch (name)
                {
                    case "system.int":
                    case "system.nullable`1[system.int]":
                    case "system.int32":
                    case "system.nullable`1[system.int32]":
                        // ComUtls.ParseInt is given 0 as its fallback, so unparseable text such as
                        // "abc" becomes a boxed int 0.
                        obj = ComUtls.ParseInt(value, 0);
                        break;
                    case "system.int64":
                    case "system.nullable`1[system.int64]":
                        // Int64 targets are parsed as long, so GetValue<T> can unbox them.
                        long l;
                        // A failed parse gives 0L. For example, "12" gives 12L and "x" gives 0L,
                        // and the result is always boxed as long.
                        obj = long.TryParse(value, out l) ? l : 0L;
                        break;
                    case "system.boolean":
                    case "system.nullable`1[system.boolean]":
                        obj = ComUtls.ParseBool(value, false);
                        break;
                    case "system.datetime":
                    case "system.nullable`1[system.datetime]":
                        // The fallback for DateTime is the current time, not DateTime.MinValue, so
                        // blank input reads back as "now".
                        obj = ComUtls.ParseDateTime(value, DateTime.Now);
                        break;
                    case "system.decimal":
                    case "system.nullable`1[system.decimal]":
                        obj = ComUtls.ParseDecimal(value, 0m);
                        break;
                    case "system.double":
                    case "system.nullable`1[system.double]":
                        obj = ComUtls.ParseDouble(value, 0d);
                        break;
                    case "system.single":
                    case "system.float":
                        obj = ComUtls.ParseFloat(value, 0f);
                        break;
                    // Unlisted types, including string and enums, get the raw string back.
                    // GetValue<T> then casts it, so for a non-string T the cast throws inside its
                    // catch and the default value is returned.
                    default:
                        obj = value;
                        break;
                }
            }
            return obj;
        }
        #endregion

        #region protected
        /// <summary>
        /// 是否为列表页面
        /// </summary>
        public virtual bool? IsList
        {
            get
            {
                if (_IsList == null)
                {
                    // A page counts as a list page when it contains a Repeater with ID "rptMain".
                    // The answer is cached in _IsList after the first read, and derived classes
                    // can override either the property or the cached field.
                    _IsList = (this.FindControl("rptMain") as Repeater) != null;
                }
                return _IsList;
            }
        }
        protected bool? _IsList = null;
        public virtual bool? IsEdit
        {
            get
            {
                if (_IsEdit == null)
                {
                    // The check is case-insensitive on the URL path only, so
                    // "/admin/News_Edit.aspx?id=3" counts as an edit page.
                    _IsEdit = (this.Request.Url.AbsolutePath.ToString().ToLower().EndsWith("_edit.aspx"));
                }
                return _IsEdit;
            }
        }
        protected bool? _IsEdit = null;

        /// <summary>
        /// 保存返回
        /// </summary>
        protected bool SaveReturn
        {
            // Defaults to true.
            get { return _SaveReturn; }
            set { _SaveReturn = value; }
        }
        private bool _SaveReturn = true;

        /// <summary>
        /// 皮肤
        /// </summary>
        protected string Skins
        {
            // The getter always returns "base" whatever was assigned through the setter, so every
            // skin path built from Skins resolves under skins/base.
            get { return "base"; }
            set { _Skins = value; }
        }
        private string _Skins;
        /// <summary>
        /// 操作员
        /// </summary>
        protected string ReturnOperation = "";
        #endregion

        #region internal
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // The base initialisation runs first, before any assets are added.
            base.OnInit(e);
            #region 引用CSS和JS
            // Pages without a server-side head (runat="server") skip all CSS, script and meta
            // registration, but they still get the IsPostBack script below.
            if (this.Header != null)
            {
                this.AddCssFile(string.Format("skins/{0}/common.css", Skins), 0);
                this.AddCssFile("skins/default/default.css", 1);
                AdminPageSet.AddScript("jquery", "js/easyui/jquery.min.js");
                AdminPageSet.AddScript("common", "js/common/common.js");
                if (IsList == true)
                {
                    AdminPageSet.AddScript("list", "js/common/list.js");
                    AddCssFile("skins/default/list.css", 1);
                    AddCssFile(string.Format("skins/{0}/dialog.css", Skins), 1);
                }
                if (IsEdit == true)
                {
                    AdminPageSet.AddScript("edit", "js/common/edit.js");
                    AddCssFile("skins/base/editInterface.css", 2);
                }
                HtmlMeta meta = new HtmlMeta();
                meta.Attributes.Add("http-equiv", "X-UA-Compatible");
                meta.Content = "IE=edge,chrome=1";
                // Both meta tags are inserted at index 0, so the one added second ("renderer")
                // ends up first in the head, ahead of X-UA-Compatible.
                this.Header.Controls.AddAt(0, meta);

                HtmlMeta meta2 = new HtmlMeta();
                meta2.Name = "renderer";
                meta2.Content = "webkit";
                this.Header.Controls.AddAt(0, meta2);
            }
            #endregion
            // bool.ToString gives "True" or "False", so it is lowercased to form a valid
            // JavaScript literal, for example "IsPostBack = false;".
            this.AddScript(string.Format("IsPostBack = {0};", this.IsPostBack.ToString().ToLower()));
        }

        protected void SetValue(string id, string value)
        {
            // The control is found by ID in this page's naming container. A missing control is
            // ignored.
            var con = this.FindControl(id);
            if (con != null)
            {
                var t = con.GetType();
                try
                {
                    // The property is tried in the order Value, Text, SelectedValue, and the first
                    // one the control type exposes is set. Exceptions, such as a read-only
                    // property, are swallowed.
                    var pi = t.GetProperty("Value");
                    if (pi == null) pi = t.GetProperty("Text");
                    if (pi == null) pi = t.GetProperty("SelectedValue");
                    if (pi != null)
                    {
                        pi.SetValue(con, value, null);
                    }

                }
                catch { }
            }
        }
        /// <summary>
        /// Reads the control through the same property order as SetValue, converts the text with
        /// StringToObject and casts the result to T. For example, a TextBox with Text "42" and
        /// T=int yields 42, and T=long yields 42L through the Int64 branch. A missing control, a
        /// null property value or any conversion or cast failure returns defvalue.
        /// </summary>
        protected T GetValue<T>(string id, T defvalue)
        {
            var con = this.FindControl(id);
            object omvalue = null;
            if (con != null)
            {
                Type t;
                try
                {
                    t = con.GetType();
                    var pi = t.GetProperty("Value");
                    if (pi == null) pi = t.GetProperty("Text");
                    if (pi == null) pi = t.GetProperty("SelectedValue");
                    if (pi != null)
                    {
                        var v = pi.GetValue(con, null);
                        if (v == null) return defvalue;
                        omvalue = StringToObject(typeof(T), v.ToString());
                        if (omvalue != null) return (T)omvalue;
                    }
                }
                catch { }
            }
            return defvalue;

        }
        /// <summary>
        /// 获取其他配置，供SetupObject调用
        /// </summary>
        protected void GetOtherConfig()
        {
            // Fills controls from Appsetting.config. The hidden field "hdOtherConfig" lists the
            // control IDs, separated by commas.
            HiddenField hd = this.FindControl("hdOtherConfig") as HiddenField;
            string strFild = string.Empty;
            if (hd != null)
            {
                if (!string.IsNullOrEmpty(strFild = hd.Value.Trim()))
                {
                    var fields = strFild.Split(',');
                    PropertyInfo pi = null;
                    if (fields != null && fields.Length > 0)
                    {
                        var xmldoc = new XmlDocument();
                        // A null XmlResolver means DTDs or external references in the file are not
                        // fetched during Load.
                        xmldoc.XmlResolver = null;
                        // Load sits outside the try block, so a missing or malformed file throws
                        // out of this method.
                        xmldoc.Load(HttpContext.Current.Server.MapPath(CONFIG_PATH));
                        foreach (var txtID in fields)
                        {
                            var con = this.FindControl(txtID);
                            // The key is derived in two ways. An ID whose stripped name starts
                            // with "_" keeps its case minus the underscores, so "txt_SiteName"
                            // becomes "SiteName". Any other ID is lowercased, so "txtSiteName"
                            // becomes "sitename". The key must match the add element's key
                            // attribute exactly.
                            var tempStr = AdminPageSet.OtherFieldRegex.Replace(txtID, string.Empty);
                            bool t1 = !tempStr.StartsWith("_");
                            if (!t1)
                            {
                                tempStr = tempStr.TrimStart('_');
                            }
                            else
                            {
                                tempStr = tempStr.ToLower();
                            }
                            string xpath = "/appSettings/add[@key='{0}']";
                            var xn = xmldoc.SelectSingleNode(string.Format(xpath, tempStr));
                            if (con != null && xn != null)
                            {
                                var type = con.GetType();
                                pi = type.GetProperty("Value");
                                // Checked is tried before Text here, unlike SetValue and GetValue,
                                // so checkbox-like controls bind to their checked state.
                                if (pi == null) pi = type.GetProperty("Checked");
                                if (pi == null) pi = type.GetProperty("Text");
                                if (pi == null) pi = type.GetProperty("SelectedValue");
                                if (pi != null)
                                {
                                    try
                                    {
                                        // A node with no value attribute throws a
                                        // NullReferenceException, which the catch below logs, and
                                        // that control is left as it was.
                                        var v = xn.Attributes["value"].Value;
                                        switch (pi.Name)
                                        {
                                            case "Value":
                                            case "Text":
                                            case "SelectedValue":
                                                pi.SetValue(con, v.ToString(), null);
                                                break;
                                            case "Checked":
                                                bool b = ComUtls.ParseBool(v, false);
                                                // Lowercased keys never start with "Is", so this
                                                // branch only fires for underscore-style IDs such as
                                                // "chk_IsOpen". A "Yes" ID checks itself and sets
                                                // its partner, found by replacing "Yes" with "No",
                                                // to the opposite. For example, value "true" for
                                                // "rdoYes_Open" checks rdoYes_Open and unchecks
                                                // rdoNo_Open. Any other checkbox is left unchanged.
                                                if (tempStr.StartsWith("Is"))
                                                {
                                                    pi.SetValue(con, b, null);
                                                }
                                                else if (txtID.Contains("Yes"))
                                                {
                                                    pi.SetValue(con, b, null);
                                                    con = this.FindControl(txtID.Replace("Yes", "No"));
                                                    if (con != null)
                                                    {
                                                        con.GetType().GetProperty(pi.Name).SetValue(con, !b, null);
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(ex);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The hook runs with no arguments even when the hidden field is missing or empty.
            InvokeMethod("SetupObjectAfter", new object[] { });
        }
        /// <summary>
        /// 保存其他配置，供FillObject调用
        /// </summary>
        protected void SaveOtherConfig()
        {
            // This is the reverse of GetOtherConfig: the same key derivation, but control values
            // are written back into Appsetting.config.
            HiddenField hd = this.FindControl("hdOtherConfig") as HiddenField;
            string strFild = string.Empty;
            bool hasChange = false;
            if (hd != null)
            {
                if (!string.IsNullOrEmpty(strFild = hd.Value.Trim()))
                {
                    var fields = strFild.Split(',');
                    PropertyInfo pi = null;
                    if (fields != null && fields.Length > 0)
                    {
                        var xmldoc = new XmlDocument();
                        xmldoc.XmlResolver = null;
                        var path = HttpContext.Current.Server.MapPath(CONFIG_PATH);
                        xmldoc.Load(path);
                        foreach (var txtID in fields)
                        {
                            var con = this.FindControl(txtID);
                            var tempStr = AdminPageSet.OtherFieldRegex.Replace(txtID, string.Empty);
                            bool t1 = !tempStr.StartsWith("_");
                            if (!t1)
                            {
                                tempStr = tempStr.TrimStart('_');
                            }
                            else
                            {
                                tempStr = tempStr.ToLower();
                            }
                            string xpath = "/appSettings/add[@key='{0}']";
                            var xn = xmldoc.SelectSingleNode(string.Format(xpath, tempStr));
                            if (con != null && xn != null)
                            {
                                var type = con.GetType();
                                pi = type.GetProperty("Value");
                                if (pi == null) pi = type.GetProperty("Checked");
                                if (pi == null) pi = type.GetProperty("Text");
                                if (pi == null) pi = type.GetProperty("SelectedValue");
                                if (pi != null)
                                {
                                    try
                                    {
                                        // A Checked property is stored as "True" or "False" from
                                        // bool.ToString. A null property value throws on ToString,
                                        // and the error is logged, so that setting is skipped.
                                        var v = pi.GetValue(con, null);

                                        // As AppWebConfigSet.SetAppWebConfig does: the property cache is
                                        // cleared and the appSettings cache takes the new value.
                                        xn.Attributes["value"].Value = v.ToString();
                                        ComUtls.RemoveCache("__obvilix__" + tempStr);
                                        ComUtls.SetCache("__obvilix___" + tempStr, v.ToString());
                                        hasChange = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(ex);
                                    }
                                }
                            }
                        }
                        // The file is written once, after the loop, and only if at least one
                        // setting was updated. When nothing matches, the file on disk is left
                        // untouched.
                        if (hasChange)
                        {
                            xmldoc.Save(path);
                        }
                    }
                }
            }
            // The hook runs with no arguments after the save attempt, whether or not anything was
            // written.
            InvokeMethod("FillObjectAfter", new object[] { });
        }
        /// <summary>
        /// 获取其他配置，供SetupObject调用
        /// </summary>
        protected void GetMobileConfig()
        {
            // Same flow as GetOtherConfig, but it uses "hdMobileConfig", Mobile.config and config
            // elements under /configs instead of add elements under /appSettings.
            HiddenField hd = this.FindControl("hdMobileConfig") as HiddenField;
            string strFild = string.Empty;
            if (hd != null)
            {
                if (!string.IsNullOrEmpty(strFild = hd.Value.Trim()))
                {
                    var fields = strFild.Split(',');
                    PropertyInfo pi = null;
                    if (fields != null && fields.Length > 0)
                    {
                        var xmldoc = new XmlDocument();
                        xmldoc.XmlResolver = null;
                        xmldoc.Load(HttpContext.Current.Server.MapPath(MOBILE_CONFIG_PATH));
                        foreach (var txtID in fields)
                        {
                            var con = this.FindControl(txtID);
                            var tempStr = AdminPageSet.OtherFieldRegex.Replace(txtID, string.Empty);
                            bool t1 = !tempStr.StartsWith("_");
                            if (!t1)
                            {
                                tempStr = tempStr.TrimStart('_');
                            }
                            else
                            {
                                tempStr = tempStr.ToLower();
                            }
                            string xpath = "/configs/config[@key='{0}']";
                            var xn = xmldoc.SelectSingleNode(string.Format(xpath, tempStr));
                            if (con != null && xn != null)
                            {
                                var type = con.GetType();
                                pi = type.GetProperty("Value");
                                if (pi == null) pi = type.GetProperty("Checked");
                                if (pi == null) pi = type.GetProperty("Text");
                                if (pi == null) pi = type.GetProperty("SelectedValue");
                                if (pi != null)
                                {
                                    try
                                    {
                                        // Mobile settings keep their value HTML-encoded in the
                                        // element rather than in a value attribute, as MobileConfig
                                        // reads it.
                                        var v = HttpUtility.HtmlDecode(xn.InnerXml.Trim());
                                        switch (pi.Name)
                                        {
                                            case "Value":
                                            case "Text":
                                            case "SelectedValue":
                                                pi.SetValue(con, v.ToString(), null);
                                                break;
                                            case "Checked":
                                                bool b = ComUtls.ParseBool(v, false);
                                                if (tempStr.StartsWith("Is"))
                                                {
                                                    pi.SetValue(con, b, null);
                                                }
                                                else if (txtID.Contains("Yes"))
                                                {
                                                    pi.SetValue(con, b, null);
                                                    con = this.FindControl(txtID.Replace("Yes", "No"));
                                                    if (con != null)
                                                    {
                                                        con.GetType().GetProperty(pi.Name).SetValue(con, !b, null);
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(ex);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The same SetupObjectAfter hook as GetOtherConfig, so a page using both methods sees
            // it run twice.
            InvokeMethod("SetupObjectAfter", new object[] { });
        }
        /// <summary>
        /// 保存其他配置，供FillObject调用
        /// </summary>
        protected void SaveMobileConfig()
        {
            // Mirror of SaveOtherConfig for Mobile.config. Only the cache entry is removed here,
            // with no new value set, so the next read must reload from the file.
            HiddenField hd = this.FindControl("hdMobileConfig") as HiddenField;
            string strFild = string.Empty;
            bool hasChange = false;
            if (hd != null)
            {
                if (!string.IsNullOrEmpty(strFild = hd.Value.Trim()))
                {
                    var fields = strFild.Split(',');
                    PropertyInfo pi = null;
                    if (fields != null && fields.Length > 0)
                    {
                        var xmldoc = new XmlDocument();
                        xmldoc.XmlResolver = null;
                        var path = HttpContext.Current.Server.MapPath(MOBILE_CONFIG_PATH);
                        xmldoc.Load(path);
                        foreach (var txtID in fields)
                        {
                            var con = this.FindControl(txtID);
                            var tempStr = AdminPageSet.OtherFieldRegex.Replace(txtID, string.Empty);
                            bool t1 = !tempStr.StartsWith("_");
                            if (!t1)
                            {
                                tempStr = tempStr.TrimStart('_');
                            }
                            else
                            {
                                tempStr = tempStr.ToLower();
                            }
                            string xpath = "/configs/config[@key='{0}']";
                            var xn = xmldoc.SelectSingleNode(string.Format(xpath, tempStr));
                            if (con != null && xn != null)
                            {
                                var type = con.GetType();
                                pi = type.GetProperty("Value");
                                if (pi == null) pi = type.GetProperty("Checked");
                                if (pi == null) pi = type.GetProperty("Text");
                                if (pi == null) pi = type.GetProperty("SelectedValue");
                                if (pi != null)
                                {
                                    try
                                    {
                                        var v = pi.GetValue(con, null);

                                        // The value is written as element text, so markup characters
                                        // in the input are escaped. If an error occurs, the
                                        // exception is logged and that field is skipped.
                                        xn.InnerText = v.ToString();
                                        ComUtls.RemoveCache("__obvilix__config_" + tempStr);
                                        hasChange = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(ex);
                                    }
                                }
                            }
                        }
                        if (hasChange)
                        {
                            // As in SaveOtherConfig, the file is saved once and only when some
                            // field changed.
                            xmldoc.Save(path);
                        }
                    }
                }
            }
            InvokeMethod("FillObjectAfter", new object[] { });
        }

        /// <summary>
        /// 根据配置[ID为hdOtherField]控件内容,将设置为其他属性的值回填
        /// </summary>
        /// <param name="OBJ"></param>
        protected void SetOtherFieldValue(object OBJ)
        {
            // Copies entity property values into the controls listed in "hdOtherField". The
            // property name is the stripped ID, looked up case-insensitively, with none of the
            // underscore or lowercase handling used for config keys.
            HiddenField hd = this.FindControl("hdOtherField") as HiddenField;
            string strFild = string.Empty;
            if (hd != null)
            {
                if (!string.IsNullOrEmpty(strFild = hd.Value.Trim()))
                {
                    Type t = OBJ.GetType();
                    PropertyInfo pi;
                    PropertyInfo pi2 = null;
                    string[] fields = strFild.Split(',');
                    if (fields != null && fields.Length > 0)
                    {

                        foreach (string txtID in fields)
                        {
                            var con = this.FindControl(txtID);
                            string tempStr = AdminPageSet.OtherFieldRegex.Replace(txtID, string.Empty);
                            if (con != null)
                            {
                                if ((pi = t.GetProperty(tempStr
                                    , BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)) != null)
                                {
                                    Type t2 = con.GetType();
                                    pi2 = t2.GetProperty("Value");
                                    if (pi2 == null) pi2 = t2.GetProperty("Checked");
                                    if (pi2 == null) pi2 = t2.GetProperty("Text");
                                    if (pi2 == null) pi2 = t2.GetProperty("SelectedValue");
                                    if (pi2 != null)
                                    {
                                        try
                                        {
                                            var value = pi.GetValue(OBJ, null);
                                            // DateTime values are formatted as "yyyy-MM-dd
                                            // HH:mm:ss" before being bound. A null property value
                                            // throws here, and the catch logs it, so that control
                                            // is skipped.
                                            if (value.GetType().ToString().EndsWith("DateTime"))
                                            {
                                                value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
                                            }
                                            // When the entity value's type differs from the
                                            // control property's type, the value is converted
                                            // through its string form. For example, an int 5 bound
                                            // to a Text property goes through the default branch
                                            // and becomes "5".
                                            if (!value.GetType().Equals(pi2.PropertyType))
                                            {
                                                value = AdminPageSet.StringToObject(pi2.PropertyType, value.ToString());
                                            }
                                            if (value != null)
                                            {
                                                switch (pi2.Name)
                                                {
                                                    case "Value":
                                                    case "Text":
                                                    case "SelectedValue":
                                                        pi2.SetValue(con, value.ToString(), null);
                                                        break;
                                                    case "Checked":
                                                        // The stripped name keeps its case, so "chkIsTop"
                                                        // maps to "IsTop" and the value is assigned
                                                        // directly. In that case the entity property is
                                                        // expected to be bool or to convert to one. "Yes"
                                                        // IDs set their "No" partner to the opposite value,
                                                        // as in GetOtherConfig.
                                                        if (tempStr.StartsWith("Is"))
                                                        {
                                                            pi2.SetValue(con, value, null);
                                                        }
                                                        else if (txtID.Contains("Yes"))
                                                        {
                                                            var b = ComUtls.ParseBool(value.ToString(), false);
                                                            pi2.SetValue(con, b, null);
                                                            con = this.FindControl(txtID.Replace("Yes", "No"));
                                                            if (con != null)
                                                            {
                                                                con.GetType().GetProperty(pi2.Name).SetValue(con, !b, null);
                                                            }
                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.Error(ex);
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            // The hook receives the entity itself as its single argument.
            InvokeMethod("SetupObjectAfter", new object[] { OBJ });
        }
        public Type ThisType
        {
            get
            {
                // The runtime type, which is the derived page class, is cached here because
                // InvokeMethod reflects over it on every hook call.
                if (_ThisType == null)
                {
                    _ThisType = this.GetType();
                }
                return _ThisType;
            }
        }
        private Type _ThisType;
        /// <summary>
        /// First a delegate in Funcs is tried. A single argument is passed unwrapped, and otherwise
        /// the whole array is passed, so an empty array reaches the delegate as the array itself.
        /// If the delegate returns non-null, no method is invoked and the result is still false.
        /// Otherwise a public method with that name on the page is invoked, and true means it ran
        /// without throwing. A missing method gives false. Overloaded names or parameter count
        /// mismatches throw inside the try and are logged.
        /// </summary>
        public bool InvokeMethod(string methodName, object[] ags)
        {
            bool succeed = false;
            try
            {
                var ret = InvokeReturn(methodName, ags.Length == 1 ? ags[0] : ags);
                if (ret == null)
                {
                    MethodInfo setup = this.ThisType.GetMethod(methodName);
                    if (setup != null)
                    {
                        ags = ags == null ? new object[] { } : ags;
                        setup.Invoke(this, ags);
                        succeed = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Info(methodName);
                Log.Error(ex);
            }
            return succeed;
        }
        /// <summary>
        /// Same dispatch as InvokeMethod, but it returns the delegate's non-null result or the
        /// reflected method's return value. It returns null when neither exists or when an
        /// exception is logged.
        /// </summary>
        public object InvokeMethodReturn(string methodName, object[] ags)
        {
            object ret = null;
            try
            {
                var result = InvokeReturn(methodName, ags.Length == 1 ? ags[0] : ags);
                if (result == null)
                {
                    MethodInfo setup = this.ThisType.GetMethod(methodName);
                    if (setup != null)
                    {
                        ags = ags == null ? new object[] { } : ags;
                        ret = setup.Invoke(this, ags);
                    }
                }
                else
                {
                    ret = result;
                }
            }
            catch (Exception ex)
            {
                Log.Info(methodName);
                Log.Error(ex);
            }
            return ret;
        }
        /// <summary>
        /// 初始化编译界面的默认值,根据配置[ID为hdOtherField]控件内容,将设置为其他属性的值回填
        /// </summary>
        /// <param name="OBJ"></param>
        protected void GetOtherFieldValue(object OBJ)
        {
            // This is the reverse of SetOtherFieldValue: each listed control is read into the
            // matching entity property through GetFieldValue. The property is looked up
            // case-insensitively, and a name with no match passes null, which GetFieldValue
            // ignores.
            HiddenField hd = this.FindControl("hdOtherField") as HiddenField;
            string strFild = string.Empty;
            if (hd != null)
            {
                if (!string.IsNullOrEmpty(strFild = hd.Value.Trim()))
                {
                    Type t = OBJ.GetType();
                    string[] fields = strFild.Split(',');
                    if (fields != null && fields.Length > 0)
                    {

                        foreach (string txtID in fields)
                        {
                            GetFieldValue(OBJ, t.GetProperty(OtherFieldRegex.Replace(txtID, string.Empty)
                                , BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase), txtID);
                        }
                    }
                }
            }
            // The hook receives the entity after all fields have been copied into it.
            InvokeMethod("FillObjectAfter", new object[] { OBJ });
        }

        public void GetFieldValue(object OBJ, Hashtable PropertyInfoHashTable, string txtID)
        {
            // The Hashtable overload expects keys that are the stripped ID in lowercase. For
            // example, "txtTitle" is looked up as "title", and a missing key gives a null
            // PropertyInfo, which the next call ignores.
            string keyStr = AdminPageSet.OtherFieldRegex.Replace(txtID, string.Empty).ToLower();
            GetFieldValue(OBJ, PropertyInfoHashTable[keyStr] as PropertyInfo, txtID);
        }
        /// <summary>
        /// 初始化编译界面的默认值
        /// </summary>
        public void GetFieldValue(object OBJ, PropertyInfo pi, string txtID)
        {
            // Reads one control's text, converts it to the property's type with StringToObject and
            // assigns it. Nothing happens when either the control or the property is missing.
            Control txt = this.FindControl(txtID);
            if (txt != null && pi != null)
            {
                string str = null;
                object obj = null;
                if (txt is HiddenField)
                {
                    str = ((HiddenField)txt).Value.Trim();
                }
                else if (txt is TextBox)
                {
                    str = ((TextBox)txt).Text.Trim();
                }
                else if (txt is System.Web.UI.WebControls.CheckBoxList)
                {
                    str = IXTEZO.Utls.UserControls.CheckBoxList.GetSelectValue((System.Web.UI.WebControls.CheckBoxList)txt);
                }
                else if (txt is DropDownList)
                {
                    str = ((DropDownList)txt).SelectedValue;
                }
                else if (txt is CheckBox)
                {
                    // A checkbox whose ID contains "No" is inverted, because "No" stands for the
                    // negative option. For example, "chkNoShow" checked gives "False", and since
                    // "No" is stripped from the name it sets the property Show.
                    str = (((CheckBox)txt).Checked != txtID.Contains("No")).ToString();
                }
                else
                {
                    // Other controls are read with the order Value, Checked, Text, SelectedValue.
                    // If that fails, str stays null.
                    try
                    {
                        var type = txt.GetType();
                        var p = type.GetProperty("Value");
                        if (p == null) p = type.GetProperty("Checked");
                        if (p == null) p = type.GetProperty("Text");
                        if (p == null) p = type.GetProperty("SelectedValue");
                        if (p != null)
                        {
                            str = p.GetValue(txt, null).ToString();
                        }
                    }
                    catch
                    {
                    }
                }
                // A null str gives null for a nullable property. Assignment errors, such as a type
                // mismatch, are swallowed, so that property keeps its old value.
                obj = StringToObject(pi.PropertyType, str);
                try
                {
                    pi.SetValue(OBJ, obj, null);
                }
                catch { }
            }
        }
        /// <summary>
        /// 初始化编译界面值，根据实体对象赋值
        /// </summary>
        /// <param name="OBJ"></param>
        /// <param name="pi"></param>
        /// <param name="txtID"></param>

        public void SetFieldValue(object OBJ, PropertyInfo pi, string txtID)
        {
            // Writes one entity property into one control. A null property value leaves the
            // control untouched, so defaults set in markup survive.
            Control txt = this.FindControl(txtID);
            if (txt != null && pi != null)
            {
                object ObjFieldValue = pi.GetValue(OBJ, null);
                string ObjValue = ObjFieldValue != null ? ObjFieldValue.ToString().Trim() : null;
                if (ObjFieldValue != null)
                {
                    string splitMark = string.Empty;
                    if (txt is HiddenField)
                    {
                        HiddenField hd = (HiddenField)txt;
                        hd.Value = ObjValue;
                    }
                    else if (txt is TextBox)
                    {
                        TextBox tb = (TextBox)txt;
                        tb.Text = ObjValue;
                    }
                    else if (txt is System.Web.UI.WebControls.CheckBoxList)//多选按钮会添加隐藏属性Format
                    {
                        System.Web.UI.WebControls.CheckBoxList cbx = (System.Web.UI.WebControls.CheckBoxList)txt;
                        // A "Format" attribute on the control sets the separator, and a missing
                        // one means ",". A one-character separator is trimmed from both ends
                        // before splitting, so ",1,3," gives ["1","3"]. Longer separators are
                        // passed to StringUtls.Split.
                        splitMark = cbx.Attributes["Format"];
                        splitMark = string.IsNullOrEmpty(splitMark) ? "," : splitMark;
                        string[] values = null;
                        if (splitMark.Length > 0)
                        {
                            if (splitMark.Length == 1)
                            {
                                string tempstr = ObjValue.Trim(splitMark[0]);
                                values = tempstr.Split(splitMark[0]);
                            }
                            else
                            {
                                values = StringUtls.Split(ObjValue, splitMark);
                            }
                            IXTEZO.Utls.UserControls.CheckBoxList.SetValues(cbx, values);
                        }
                        splitMark = string.Empty;
                    }
                    else if (txt is DropDownList)
                    {
                        DropDownList drop = (DropDownList)txt;
                        // The selection is only attempted when the list already has items, so the
                        // list must be bound before this is called.
                        if (drop.Items.Count > 0)
                        {
                            ComUtls.SetSelectedItemByValue(drop, ObjValue);
                        }
                    }
                    else if (txt is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)txt;
                        // The comparison "true" is case-insensitive to match bool.ToString's
                        // "True". The result is inverted for IDs containing "No", as in
                        // GetFieldValue.
                        cbx.Checked = (ObjValue.ToLower() == "true") ? true : false;
                        if (txtID.Contains("No"))
                        {
                            cbx.Checked = !cbx.Checked;
                        }
                    }
                    else
                    {
                        try
                        {
                            var type = txt.GetType();
                            // Checked is not tried in this fallback, only Value, Text and
                            // SelectedValue, and any failure is ignored.
                            var p = type.GetProperty("Value");
                            if (p == null) p = type.GetProperty("Text");
                            if (p == null) p = type.GetProperty("SelectedValue");
                            if (p != null)
                            {
                                p.SetValue(txt, ObjValue, null);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }



        #endregion
    }
}

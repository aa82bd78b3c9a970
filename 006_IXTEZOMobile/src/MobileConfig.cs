/*
 * Holds the mobile site's settings as strings in one XML file and keeps them in memory after the
 * first read. Get maps the virtual path to disk, records in the shared Exists flag whether the
 * file is present, and returns HTML-decoded text from XmlUtls.Read. Save HTML-encodes a value and
 * writes it through XmlUtls.Set. Most getters try the ComUtls cache first, fall back to Get and
 * cache what it returns. Most setters call Save and then overwrite the cache entry. Every path to
 * the file goes through HttpContext.Current, so these members need a live request.
 */
using System;
using System.IO;
using System.Web;
using IXTEZO.Utls;
using System.Diagnostics;
using System.Reflection;
using IXTEZO.Common;


namespace IXTEZO.Mobile
{
    /// <summary>
    /// Every setting is read through the XML file at TEMPLET_PATH and then held in memory.
    /// MSiteDomain keeps its value in a static field. Every other property keeps it in the ComUtls
    /// cache under "__obvilix__config_" plus a name.
    /// </summary>
    public class MobileConfig
    {
        /// <summary>
        /// Three-state flag shared by Get and Save. Null means the file has not been checked yet,
        /// true means it was found, and false means it was missing. Only Get sets it, and nothing
        /// resets it. Once it is false, every Get returns an empty string and every Save returns at
        /// once for the life of the process, even if the file appears later. Once it is true, the
        /// disk check is never made again.
        /// </summary>
        protected static bool? Exists = null;
        /// <summary>
        /// App-relative virtual path that Server.MapPath turns into a disk path on every Get and
        /// Save call. Both methods therefore always address the same file.
        /// </summary>
        private const string TEMPLET_PATH = "~/Mobile/Config/Mobile.config";


        #region 通讯
        /// <summary>
        /// 取得指定项的XML配置，出现错误则返回空字符串
        /// </summary>
        /// <param name="key">配置项名</param>
        protected static string Get(string key)
        {
            // This dereferences HttpContext.Current, so Get works only on a thread that is serving
            // a request. The path is mapped before the existence check, even when that check then
            // ends the call with an empty result.
            string file = HttpContext.Current.Server.MapPath(TEMPLET_PATH);


            // true.Equals boxes Exists. A null Exists boxes to null and compares unequal, so both
            // the unchecked and the missing states enter this block. A file already found skips
            // straight to the read.
            if (!true.Equals(Exists))
            {
                // The disk check runs only while the flag is null. Its result is kept in the
                // static flag, so later calls from any request reuse it.
                if (!Exists.HasValue)
                    Exists = System.IO.File.Exists(file);

                // With the file known to be missing, XmlUtls.Read is not called at all. Every
                // setting then reads as an empty string, and the callers cache that empty value.
                if (false.Equals(Exists))
                    return string.Empty;
            }

            // Decoding undoes the HtmlEncode done in Save. For example, saving a<b passes a&lt;b
            // to XmlUtls.Set, and decoding the matching read gives back a<b.
            return HttpUtility.HtmlDecode(XmlUtls.Read(key, file));
        }

        /// <summary>
        /// 设置XML配置
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public static void Save(string key, object val)
        {
            // A bool? compared with false is true only when Exists actually holds false. So the
            // write is skipped only after a Get has found the file missing. While Exists is still
            // null, because Get has not run yet, the write goes ahead without checking the file.
            if (Exists == false)
                return;

            // Captures the current thread's call stack. Frame 0 is Save itself, and frame 1 is its
            // direct caller, such as a property setter.
            StackTrace stack = new StackTrace();
            // Frame 5 is the method five calls above Save. When a property setter is the caller,
            // that is three levels above the code that assigned the property, so which method
            // lands here depends on the depth of the calling chain.
            MethodBase method = stack.GetFrame(5).GetMethod();

            // If the method at that depth has a name containing Invoke, nothing is written.
            // Instead the response is replaced with a notice asking that configuration not be
            // changed from within a template.
            if (method != null && method.Name.Contains("Invoke"))
            {
                // Clearing discards any output already buffered for the page, so the notice is the
                // only content sent back.
                HttpContext.Current.Response.Clear();
                // A fixed-position block covering the full width and height on a white background.
                // It overlays whatever else the browser would render.
                HttpContext.Current.Response.Write("<div style='position:fixed;top:0px;width:100%;height:100%;text-align:center;background-color:white;color:green;font-weight:bold;border-bottom:5px solid #999;'><br>为了安全，请不要在模版里面修改配置！<br><br></div>");
                HttpContext.Current.Response.Flush();
                // Response.End stops the request. In the classic ASP.NET pipeline it does so by
                // aborting the thread, so statements after the call to Save, such as a setter's
                // cache update, do not run.
                HttpContext.Current.Response.End();
                return;
            }

            // The path is mapped here again instead of being shared with Get, so Save can write
            // even if Get has never been called in this process.
            string file = HttpContext.Current.Server.MapPath(TEMPLET_PATH);
            // val must be non-null, because ToString is called on it. The text is HTML-encoded
            // before it is handed to XmlUtls.Set, which keeps it symmetric with the decode in Get.
            XmlUtls.Set(key, HttpUtility.HtmlEncode(val.ToString()), file);
        }
        #endregion

        #region MSiteDomain
        /// <summary>
        /// Backing field for MSiteDomain. Null means not loaded yet. An empty string returned for a
        /// missing file or key counts as loaded and is kept. The field is static and lives outside
        /// the ComUtls cache, so cache removals do not affect it.
        /// </summary>
        static string _MSiteDomain = null;

        /// <summary>
        /// Because this value is kept in a plain static field, it is shared by every request and
        /// only changes through this setter or a process restart. Edits made directly to the file
        /// are not seen after the first read.
        /// </summary>
        public static string MSiteDomain
        {
            get
            {
                // Only null triggers a load. For example, with the file missing, the first read
                // stores an empty string here, and later reads return it without consulting the
                // file.
                if (_MSiteDomain == null)
                    _MSiteDomain = Get("MSiteDomain");
                return _MSiteDomain;
            }
            set
            {
                // The field is assigned before Save, the reverse of the other setters. It
                // therefore holds the new value even when Save returns without writing or ends the
                // response.
                _MSiteDomain = value;
                // Save calls ToString on the value, so null must not be assigned here. The field
                // would already have been set to null when Save is reached.
                Save("MSiteDomain", value);
            }
        }
        #endregion

        #region MWebType

        /// <summary>
        /// This is the cache-first pattern used by the properties below. The getter returns the
        /// cached string if one exists. Otherwise it reads the file once and caches the result,
        /// including an empty string for a missing file or key, so an empty value is not read
        /// again.
        /// </summary>
        public static string MWebType
        {
            get
            {
                string v = string.Empty;
                // The cache key is the shared prefix plus the property name. The same literal
                // appears twice in the getter and once in the setter, so all three must change
                // together if the setting is renamed.
                object o = ComUtls.GetCache("__obvilix__config_MWebType");
                if (o != null)
                {
                    // This is a direct cast. A non-string object cached under this key elsewhere
                    // would throw InvalidCastException here, whereas GetConfig converts with
                    // ToString instead.
                    v = (string)o;
                }
                else
                {
                    // Get is not wrapped in try here. An exception from it, for example when there
                    // is no current request, propagates to the caller and nothing is cached.
                    v = Get("MWebType");
                    ComUtls.AddCache("__obvilix__config_MWebType", v);
                }
                return v;
            }
            set
            {
                // Save runs first. If it ends the response, the cache keeps the old value. If the
                // file is known to be missing, Save returns without writing, and the new value
                // then lives only in the cache until its entry is dropped.
                Save("MWebType", value);
                ComUtls.AddCache("__obvilix__config_MWebType", value);
            }
        }
        #endregion

        #region MWebModel

        /// <summary>
        /// 网站模式
        /// </summary>
        public static string MWebModel
        {
            // Same lookup as MWebType, with MWebModel used both in the cache key and as the XML
            // item name.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MWebModel");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MWebModel");
                    ComUtls.AddCache("__obvilix__config_MWebModel", v);
                }
                return v;
            }
            set
            {
                // As with every setter of this kind, the cache is overwritten after Save, so
                // readers in this process see the new value without a file read.
                Save("MWebModel", value);
                ComUtls.AddCache("__obvilix__config_MWebModel", value);
            }
        }

        #endregion

        #region MWebSkins
        /// <summary>
        /// 皮肤
        /// </summary>
        public static string MWebSkins
        {
            // The cached value is returned unchanged. A skin changed directly in the file is not
            // picked up until this cache entry is removed.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MWebSkins");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MWebSkins");
                    ComUtls.AddCache("__obvilix__config_MWebSkins", v);
                }
                return v;
            }
            set
            {
                // Setting the value updates only this property's cache entry. No other setting is
                // affected.
                Save("MWebSkins", value);
                ComUtls.AddCache("__obvilix__config_MWebSkins", value);
            }
        }
        #endregion

        #region MWeiXin
        /// <summary>
        /// 微信
        /// </summary>
        public static string MWeiXin
        {
            // Whatever text the XML item holds comes back after HTML decoding, with no further
            // checking. An empty string can mean either an empty item or a missing file.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MWeiXin");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MWeiXin");
                    ComUtls.AddCache("__obvilix__config_MWeiXin", v);
                }
                return v;
            }
            set
            {
                Save("MWeiXin", value);
                ComUtls.AddCache("__obvilix__config_MWeiXin", value);
            }
        }
        #endregion

        #region MWeiBo
        /// <summary>
        /// 微博
        /// </summary>
        public static string MWeiBo
        {
            // Same cache-then-file path. A missing file yields an empty string that stays cached
            // until its entry is removed.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MWeiBo");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MWeiBo");
                    ComUtls.AddCache("__obvilix__config_MWeiBo", v);
                }
                return v;
            }
            set
            {
                Save("MWeiBo", value);
                ComUtls.AddCache("__obvilix__config_MWeiBo", value);
            }
        }
        #endregion

        #region MQQWeiBo
        /// <summary>
        /// 腾讯微博
        /// </summary>
        public static string MQQWeiBo
        {
            // Same pattern, keyed on MQQWeiBo for both the cache and the file.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MQQWeiBo");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MQQWeiBo");
                    ComUtls.AddCache("__obvilix__config_MQQWeiBo", v);
                }
                return v;
            }
            set
            {
                Save("MQQWeiBo", value);
                ComUtls.AddCache("__obvilix__config_MQQWeiBo", value);
            }
        }
        #endregion

        #region ProNavType
        /// <summary>
        /// 产品分类是否显示模版
        /// </summary>
        public static string ProNavType
        {
            // Returned as text. Any interpretation of the value as a flag is left to the caller.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_ProNavType");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("ProNavType");
                    ComUtls.AddCache("__obvilix__config_ProNavType", v);
                }
                return v;
            }
            set
            {
                Save("ProNavType", value);
                ComUtls.AddCache("__obvilix__config_ProNavType", value);
            }
        }
        #endregion

        #region ProNavSanji
        /// <summary>
        /// 产品分类是否显示第三级
        /// </summary>
        public static string ProNavSanji
        {
            // Like ProNavType, the stored text is returned as is. For example, a file item of 1
            // yields the string "1", not a number.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_ProNavSanji");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("ProNavSanji");
                    ComUtls.AddCache("__obvilix__config_ProNavSanji", v);
                }
                return v;
            }
            set
            {
                Save("ProNavSanji", value);
                ComUtls.AddCache("__obvilix__config_ProNavSanji", value);
            }
        }
        #endregion

        #region ProNavCount
        /// <summary>
        /// 产品分类时候显示首页产品
        /// </summary>
        public static string ProNavCount
        {
            // Cached as a string. A caller that needs a count must parse it and handle the empty
            // string returned when the file is missing.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_ProNavCount");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("ProNavCount");
                    ComUtls.AddCache("__obvilix__config_ProNavCount", v);
                }
                return v;
            }
            set
            {
                Save("ProNavCount", value);
                ComUtls.AddCache("__obvilix__config_ProNavCount", value);
            }
        }
        #endregion

        #region NewsNavCount
        /// <summary>
        /// 新闻列表显示栏目名字
        /// </summary>
        public static string NewsNavCount
        {
            // Same pattern, keyed on NewsNavCount in both the cache and the file.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_NewsNavCount");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("NewsNavCount");
                    ComUtls.AddCache("__obvilix__config_NewsNavCount", v);
                }
                return v;
            }
            set
            {
                Save("NewsNavCount", value);
                ComUtls.AddCache("__obvilix__config_NewsNavCount", value);
            }
        }
        #endregion

        #region MAddress
        /// <summary>
        /// 网站底部版权右
        /// </summary>
        public static string MAddress
        {
            // Reads and writes the XML item MAddress, which FindMAddress also uses under a
            // different cache key.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MAddress");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MAddress");
                    ComUtls.AddCache("__obvilix__config_MAddress", v);
                }
                return v;
            }
            set
            {
                // Writes the shared MAddress item but refreshes only this property's cache entry.
                // FindMAddress keeps whatever it has cached until its own entry is removed.
                Save("MAddress", value);
                ComUtls.AddCache("__obvilix__config_MAddress", value);
            }
        }
        #endregion

        #region MLogo
        /// <summary>
        /// logo
        /// </summary>
        public static string MLogo
        {
            // Same pattern, keyed on MLogo for both the cache and the file.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MLogo");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MLogo");
                    ComUtls.AddCache("__obvilix__config_MLogo", v);
                }
                return v;
            }
            set
            {
                Save("MLogo", value);
                ComUtls.AddCache("__obvilix__config_MLogo", value);
            }
        }
        #endregion

        #region MCode
        /// <summary>
        /// 版权代码
        /// </summary>
        public static string MCode
        {
            // The text is HTML-decoded on read and encoded on write. Markup stored here, for
            // example <b>, round-trips unchanged through Save and Get.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MCode");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MCode");
                    ComUtls.AddCache("__obvilix__config_MCode", v);
                }
                return v;
            }
            set
            {
                Save("MCode", value);
                ComUtls.AddCache("__obvilix__config_MCode", value);
            }
        }
        #endregion



        #region FindMFax
        /// <summary>
        /// 传真
        /// </summary>
        public static string FindMFax
        {
            // The cache key uses FindMFax while the XML item is MFax, so the name in the cache and
            // the name in the file differ for this setting.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_FindMFax");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MFax");  
                    ComUtls.AddCache("__obvilix__config_FindMFax", v);
                }
                return v;
            }
            set
            {
                // The write goes to MFax in the file, but the cache update uses the FindMFax key.
                // This matches the getter.
                Save("MFax", value);
                ComUtls.AddCache("__obvilix__config_FindMFax", value);
            }
        }
        #endregion

        #region FindMAddress
        /// <summary>
        /// 公司地址
        /// </summary>
        public static string FindMAddress
        {
            // Reads the same MAddress XML item as the MAddress property but caches it under
            // FindMAddress. The two properties can therefore hold different cached values for one
            // file entry.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_FindMAddress");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MAddress");
                    ComUtls.AddCache("__obvilix__config_FindMAddress", v);
                }
                return v;
            }
            set
            {
                // Saving here changes the MAddress item and this property's cache entry only. The
                // MAddress property still returns its own cached value.
                Save("MAddress", value);
                ComUtls.AddCache("__obvilix__config_FindMAddress", value);
            }
        }
        #endregion

        #region FindMRecord
        /// <summary>
        /// 网站备案号
        /// </summary>
        public static string FindMRecord
        {
            // The cache key is FindMRecord and the XML item is MRecord. Both the getter and the
            // setter follow that split.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_FindMRecord");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MRecord");  
                    ComUtls.AddCache("__obvilix__config_FindMRecord", v);
                }
                return v;
            }
            set
            {
                Save("MRecord", value);
                ComUtls.AddCache("__obvilix__config_FindMRecord", value);
            }
        }
        #endregion

        #region MProductListW
        /// <summary>
        /// 产品页列表图宽度
        /// </summary>
        public static string MProductListW
        {
            // A size kept as text. For example, a file item of 300 is returned as "300", and an
            // empty string when the item or the file is missing.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MProductListW");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MProductListW");
                    ComUtls.AddCache("__obvilix__config_MProductListW", v);
                }
                return v;
            }
            set
            {
                Save("MProductListW", value);
                ComUtls.AddCache("__obvilix__config_MProductListW", value);
            }
        }
        #endregion

        #region MProductListH
        /// <summary>
        /// 产品页列表图高度
        /// </summary>
        public static string MProductListH
        {

            // Paired with MProductListW. Each has its own cache entry, so setting one leaves the
            // other untouched.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MProductListH");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MProductListH");
                    ComUtls.AddCache("__obvilix__config_MProductListH", v);
                }
                return v;
            }
            set
            {
                Save("MProductListH", value);
                ComUtls.AddCache("__obvilix__config_MProductListH", value);
            }
        }
        #endregion

        #region MProductDetailW
        /// <summary>
        /// 产品详细页图片宽度
        /// </summary>
        public static string MProductDetailW
        {

            // Same pattern, keyed on MProductDetailW in both the cache and the file.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MProductDetailW");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MProductDetailW");
                    ComUtls.AddCache("__obvilix__config_MProductDetailW", v);
                }
                return v;
            }
            set
            {
                Save("MProductDetailW", value);
                ComUtls.AddCache("__obvilix__config_MProductDetailW", value);
            }
        }
        #endregion

        #region MProductDetailH
        /// <summary>
        /// 产品详细页图片高度
        /// </summary>
        public static string MProductDetailH
        {
            // Same pattern, keyed on MProductDetailH. It is independent of the width setting.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MProductDetailH");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MProductDetailH");
                    ComUtls.AddCache("__obvilix__config_MProductDetailH", v);
                }
                return v;
            }
            set
            {
                Save("MProductDetailH", value);
                ComUtls.AddCache("__obvilix__config_MProductDetailH", value);
            }
        }
        #endregion

        #region MNewsListW
        /// <summary>
        /// 新闻列表图宽度
        /// </summary>
        public static string MNewsListW
        {
            // Same cache-then-file path, keyed on MNewsListW.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MNewsListW");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MNewsListW");
                    ComUtls.AddCache("__obvilix__config_MNewsListW", v);
                }
                return v;
            }
            set
            {
                Save("MNewsListW", value);
                ComUtls.AddCache("__obvilix__config_MNewsListW", value);
            }
        }
        #endregion

        #region MNewsListH
        /// <summary>
        /// 新闻列表图高度
        /// </summary>
        public static string MNewsListH
        {
            // Same pattern, keyed on MNewsListH.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MNewsListH");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MNewsListH");
                    ComUtls.AddCache("__obvilix__config_MNewsListH", v);
                }
                return v;
            }
            set
            {
                Save("MNewsListH", value);
                ComUtls.AddCache("__obvilix__config_MNewsListH", value);
            }
        }
        #endregion

        #region MNewsHonorW
        /// <summary>
        /// 公司荣誉图宽度
        /// </summary>
        public static string MNewsHonorW
        {
            // Same pattern, keyed on MNewsHonorW.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MNewsHonorW");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MNewsHonorW");
                    ComUtls.AddCache("__obvilix__config_MNewsHonorW", v);
                }
                return v;
            }
            set
            {
                Save("MNewsHonorW", value);
                ComUtls.AddCache("__obvilix__config_MNewsHonorW", value);
            }
        }
        #endregion

        #region MNewsHonorH
        /// <summary>
        /// 公司荣誉图高度
        /// </summary>
        public static string MNewsHonorH
        {
            // Same pattern, keyed on MNewsHonorH.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MNewsHonorH");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MNewsHonorH");
                    ComUtls.AddCache("__obvilix__config_MNewsHonorH", v);
                }
                return v;
            }
            set
            {
                Save("MNewsHonorH", value);
                ComUtls.AddCache("__obvilix__config_MNewsHonorH", value);
            }
        }
        #endregion

        #region MNewsPartnerW
        /// <summary>
        /// 合作伙伴图宽度
        /// </summary>
        public static string MNewsPartnerW
        {
            // Same pattern, keyed on MNewsPartnerW.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MNewsPartnerW");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MNewsPartnerW");
                    ComUtls.AddCache("__obvilix__config_MNewsPartnerW", v);
                }
                return v;
            }
            set
            {
                Save("MNewsPartnerW", value);
                ComUtls.AddCache("__obvilix__config_MNewsPartnerW", value);
            }
        }
        #endregion

        #region MNewsPartnerH
        /// <summary>
        /// 合作伙伴图高度
        /// </summary>
        public static string MNewsPartnerH
        {
            // Same pattern, keyed on MNewsPartnerH.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MNewsPartnerH");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MNewsPartnerH");
                    ComUtls.AddCache("__obvilix__config_MNewsPartnerH", v);
                }
                return v;
            }
            set
            {
                Save("MNewsPartnerH", value);
                ComUtls.AddCache("__obvilix__config_MNewsPartnerH", value);
            }
        }
        #endregion

        #region MHelpListW

        /// <summary>
        /// 帮助中心列表宽度
        /// </summary>
        public static string MHelpListW
        {
            // Same pattern, keyed on MHelpListW.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MHelpListW");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MHelpListW");
                    ComUtls.AddCache("__obvilix__config_MHelpListW", v);
                }
                return v;
            }
            set
            {
                Save("MHelpListW", value);
                ComUtls.AddCache("__obvilix__config_MHelpListW", value);
            }
        }
        #endregion

        #region MHelpListH
        /// <summary>
        /// 帮助中心列表高度
        /// </summary>
        public static string MHelpListH
        {
            // Same pattern, keyed on MHelpListH.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MHelpListH");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MHelpListH");
                    ComUtls.AddCache("__obvilix__config_MHelpListH", v);
                }
                return v;
            }
            set
            {
                Save("MHelpListH", value);
                ComUtls.AddCache("__obvilix__config_MHelpListH", value);
            }
        }
        #endregion

        #region MAgentListW
        /// <summary>
        /// 代理公司宽度
        /// </summary>
        public static string MAgentListW
        {
            // Same pattern, keyed on MAgentListW.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MAgentListW");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MAgentListW");
                    ComUtls.AddCache("__obvilix__config_MAgentListW", v);
                }
                return v;
            }
            set
            {
                Save("MAgentListW", value);
                ComUtls.AddCache("__obvilix__config_MAgentListW", value);
            }
        }
        #endregion

        #region MAgentListH
        /// <summary>
        /// 代理公司高度
        /// </summary>
        public static string MAgentListH
        {
            // Same pattern, keyed on MAgentListH.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MAgentListH");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MAgentListH");
                    ComUtls.AddCache("__obvilix__config_MAgentListH", v);
                }
                return v;
            }
            set
            {
                Save("MAgentListH", value);
                ComUtls.AddCache("__obvilix__config_MAgentListH", value);
            }
        }
        #endregion

        #region MEnableMobile
        /// <summary>
        /// 在线咨询
        /// </summary>
        public static string MEnableMobile
        {
            // Returned as text. Any check of it as an on or off switch happens in the caller.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MEnableMobile");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MEnableMobile");
                    ComUtls.AddCache("__obvilix__config_MEnableMobile", v);
                }
                return v;
            }
            set
            {
                Save("MEnableMobile", value);
                ComUtls.AddCache("__obvilix__config_MEnableMobile", value);
            }
        }
        #endregion

        #region MSelectIM
        /// <summary>
        /// 在线客服方式
        /// </summary>
        public static string MSelectIM
        {
            // Same pattern, keyed on MSelectIM.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MSelectIM");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MSelectIM");
                    ComUtls.AddCache("__obvilix__config_MSelectIM", v);
                }
                return v;
            }
            set
            {
                Save("MSelectIM", value);
                ComUtls.AddCache("__obvilix__config_MSelectIM", value);
            }
        }
        #endregion

        #region MProjectListW
        /// <summary>
        /// 成功案例宽度
        /// </summary>
        public static string MProjectListW
        {
            // Same pattern, keyed on MProjectListW.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MProjectListW");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MProjectListW");
                    ComUtls.AddCache("__obvilix__config_MProjectListW", v);
                }
                return v;
            }
            set
            {
                Save("MProjectListW", value);
                ComUtls.AddCache("__obvilix__config_MProjectListW", value);
            }
        }
        #endregion

        #region MProjectListH
        /// <summary>
        /// 成功案例图高度
        /// </summary>
        public static string MProjectListH
        {
            // Same pattern, keyed on MProjectListH.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MProjectListH");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MProjectListH");
                    ComUtls.AddCache("__obvilix__config_MProjectListH", v);
                }
                return v;
            }
            set
            {
                Save("MProjectListH", value);
                ComUtls.AddCache("__obvilix__config_MProjectListH", value);
            }
        }
        #endregion

        #region MImageFlag
        /// <summary>
        /// 图片上传类型，云附件-Yun 本地附件-Local
        /// </summary>
        public static string MImageFlag
        {
            // Returned as stored, with no check against the values named in the summary. An empty
            // string comes back when the item or the file is missing.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MImageFlag");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MImageFlag");
                    ComUtls.AddCache("__obvilix__config_MImageFlag", v);
                }
                return v;
            }
            set
            {
                Save("MImageFlag", value);
                ComUtls.AddCache("__obvilix__config_MImageFlag", value);
            }
        }
        #endregion

        #region ControlSalesManId
        /// <summary>
        /// 销售人员编号
        /// </summary>
        public static string ControlSalesManId
        {

            // Same pattern, keyed on ControlSalesManId. The value is returned as text with no
            // conversion.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_ControlSalesManId");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("ControlSalesManId");
                    ComUtls.AddCache("__obvilix__config_ControlSalesManId", v);
                }
                return v;
            }
            set
            {
                Save("ControlSalesManId", value);
                ComUtls.AddCache("__obvilix__config_ControlSalesManId", value);
            }
        }
        #endregion

        #region MProjectDetailW
        /// <summary>
        /// 成功案例详细页图片宽度
        /// </summary>
        public static string MProjectDetailW
        {
            // Same pattern, keyed on MProjectDetailW.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MProjectDetailW");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MProjectDetailW");
                    ComUtls.AddCache("__obvilix__config_MProjectDetailW", v);
                }
                return v;
            }
            set
            {
                Save("MProjectDetailW", value);
                ComUtls.AddCache("__obvilix__config_MProjectDetailW", value);
            }
        }
        #endregion

        #region MProjectDetailH
        /// <summary>
        /// 成功案例详细页图片高度
        /// </summary>
        public static string MProjectDetailH
        {
            // Same pattern, keyed on MProjectDetailH.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MProjectDetailH");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MProjectDetailH");
                    ComUtls.AddCache("__obvilix__config_MProjectDetailH", v);
                }
                return v;
            }
            set
            {
                Save("MProjectDetailH", value);
                ComUtls.AddCache("__obvilix__config_MProjectDetailH", value);
            }
        }
        #endregion

        #region Mlng
        /// <summary>
        /// 地图坐标
        /// </summary>
        public static string Mlng
        {
            // Mlng and Mlat are separate cache entries and separate file items. Updating one
            // through its setter does not refresh the other.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_Mlng");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("Mlng");
                    ComUtls.AddCache("__obvilix__config_Mlng", v);
                }
                return v;
            }
            set
            {
                Save("Mlng", value);
                ComUtls.AddCache("__obvilix__config_Mlng", value);
            }
        }
        #endregion

        #region Mlat
        /// <summary>
        /// 地图坐标
        /// </summary>
        public static string Mlat
        {

            // Same pattern as Mlng, keyed on Mlat.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_Mlat");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("Mlat");
                    ComUtls.AddCache("__obvilix__config_Mlat", v);
                }
                return v;
            }
            set
            {
                Save("Mlat", value);
                ComUtls.AddCache("__obvilix__config_Mlat", value);
            }
        }
        #endregion

        #region MMessage

        /// <summary>
        /// 是否开启留言
        /// </summary>
        public static string MMessage
        {
            // Returned as text. Whether it enables anything is decided by the caller.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MMessage");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MMessage");
                    ComUtls.AddCache("__obvilix__config_MMessage", v);
                }
                return v;
            }
            set
            {
                Save("MMessage", value);
                ComUtls.AddCache("__obvilix__config_MMessage", value);
            }
        }
        #endregion

        #region ControlSalesManNum
        /// <summary>
        /// 销售人员数量
        /// </summary>
        public static string ControlSalesManNum
        {
            // Stored and returned as a string. A caller needing a number must parse it, including
            // the empty string returned when the file is missing.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_ControlSalesManNum");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("ControlSalesManNum");
                    ComUtls.AddCache("__obvilix__config_ControlSalesManNum", v);
                }

                return v;
            }
            set
            {
                Save("ControlSalesManNum", value);
                ComUtls.AddCache("__obvilix__config_ControlSalesManNum", value);
            }
        }
        #endregion

        #region SalesManShowMsg
        /// <summary>
        /// Same cache-then-file pattern, keyed on SalesManShowMsg.
        /// </summary>
        public static string SalesManShowMsg
        {
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_SalesManShowMsg");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("SalesManShowMsg");
                    ComUtls.AddCache("__obvilix__config_SalesManShowMsg", v);
                }

                return v;
            }
            set
            {
                Save("SalesManShowMsg", value);
                ComUtls.AddCache("__obvilix__config_SalesManShowMsg", value);
            }
        }
        #endregion

        #region MapAddress
        /// <summary>
        /// 地图人工填写坐标还是根据城市输出坐标 人工填写-True 系统输出-False
        /// </summary>
        public static string MapAddress
        {
            // The value is the stored text. A comparison with True or False is up to the caller
            // and depends on the exact text in the file.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MapAddress");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MapAddress");
                    ComUtls.AddCache("__obvilix__config_MapAddress", v);
                }
                return v;
            }
            set
            {
                Save("MapAddress", value);
                ComUtls.AddCache("__obvilix__config_MapAddress", value);
            }
        }
        #endregion
        
        #region MEnableActive
        /// <summary>
        /// 手机版显示活动代码
        /// </summary>
        public static string MEnableActive
        {
            // Same pattern, keyed on MEnableActive. Get is called directly, so exceptions
            // propagate.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MEnableActive");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    v = Get("MEnableActive");
                    ComUtls.AddCache("__obvilix__config_MEnableActive", v);
                }
                return v;
            }
            set
            {
                Save("MEnableActive", value);
                ComUtls.AddCache("__obvilix__config_MEnableActive", value);
            }
        }
        #endregion

        #region MActiveId
        /// <summary>
        /// 手机版显示活动代码
        /// </summary>
        public static string MActiveId
        {
            // This getter and the next two read through GetConfig instead of Get.
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MActiveId");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    // GetConfig checks the same cache key again, which was just found empty, and
                    // then calls Get. An exception from Get is swallowed there, so this getter
                    // yields an empty string instead of throwing.
                    v = GetConfig("MActiveId");
                    // GetConfig has already cached the value under this key, so this call stores
                    // the same string a second time.
                    ComUtls.AddCache("__obvilix__config_MActiveId", v);
                }
                return v;
            }
            set
            {
                Save("MActiveId", value);
                ComUtls.AddCache("__obvilix__config_MActiveId", value);
            }
        }
        #endregion

        #region MCustomAgent
        /// <summary>
        /// 自定义代理
        /// </summary>
        public static string MCustomAgent
        {
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MCustomAgent");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    // Same route through GetConfig as MActiveId. A failure while reading gives an
                    // empty string that stays cached.
                    v = GetConfig("MCustomAgent");
                    ComUtls.AddCache("__obvilix__config_MCustomAgent", v);
                }
                return v;
            }
            set
            {
                Save("MCustomAgent", value);
                ComUtls.AddCache("__obvilix__config_MCustomAgent", value);
            }
        }
        #endregion

        #region MUnCustomAgent
        /// <summary>
        /// 屏蔽标记
        /// </summary>
        public static string MUnCustomAgent
        {
            get
            {
                string v = string.Empty;
                object o = ComUtls.GetCache("__obvilix__config_MUnCustomAgent");
                if (o != null)
                {
                    v = (string)o;
                }
                else
                {
                    // Same route through GetConfig, keyed on MUnCustomAgent.
                    v = GetConfig("MUnCustomAgent");
                    ComUtls.AddCache("__obvilix__config_MUnCustomAgent", v);
                }
                return v;
            }
            set
            {
                // Writes through Save like the other setters. Once the new value is cached,
                // GetConfig will return it on the next read.
                Save("MUnCustomAgent", value);
                ComUtls.AddCache("__obvilix__config_MUnCustomAgent", value);
            }
        }



        /// <summary>
        /// Reads one setting using the same "__obvilix__config_" cache key scheme as the
        /// properties. Any exception from Get is swallowed, and the empty string is cached. A
        /// failed read is then not retried until that cache entry is gone.
        /// </summary>
        public static string GetConfig(string key)
        {
             // The key is concatenated as given. For example, GetConfig("MWebType") builds
             // __obvilix__config_MWebType and shares that property's cache entry.
             var key1 = ("__obvilix__config_" + key);   
             object o = ComUtls.GetCache(key1);
                string v = string.Empty;
                if (o != null)
                {
                    // This uses ToString rather than a cast, so any non-null cached object comes
                    // back as text without throwing.
                    return o.ToString();
                }
                try
                {
                    // Any exception leaves v empty. For example, a call made outside a request
                    // fails at HttpContext.Current inside Get and returns an empty string.
                    v = Get(key);
                }
                catch { }
                // Placed after the try block, so both a successfully read value and the empty
                // fallback are stored under the key.
                ComUtls.AddCache(key1, v);
                return v;
        }
        #endregion
    }
}

/*
 * Helpers for the mobile-only site. They map column IDs and SIDs to lowercased column type names
 * and fold mobile column types into a product group or an article group. They also find top-level
 * column SIDs for mobile URLs, fill a Velocity context with page SEO values, read two mobile
 * switches and keep a visit counter in a database row. Column lookups go through
 * GetColumsByCacheByOrderBySID, which picks the product or article column view and passes that
 * name to AdminTools. SetColumnSeoByTempPath calls SetSeo, which inspects the current HTTP handler
 * and may also add cache, isMobile and curdomain entries besides the title and meta values.
 */
using System;
using System.Web;
using System.Data;
using NVelocity;
using NVelocity.Context;
using Ionic.Zip;
using NVEngine;
using IXTEZO.BLL;
using NVTools;
using IXTEZO.Web.UI;
using System.IO.Compression;
using IXTEZO.Web.API;
using IXTEZO.Entities;
using BlueCrystal.Data;

namespace IXTEZO.Tools.OnlyMobile
{
    //移动版工具
    public class MAdminTools
    {
        /// <summary>
        /// Moves an ID below 10000000 into the offset range by adding 10000000, e.g. 42 becomes
        /// 10000042; IDs at or above the offset are returned unchanged.
        /// </summary>
        public static int GetOID(int id)
        {
            if (id < 10000000)
            {
                return 10000000 + id;
            }

            return id;
        }


        /// <summary>
        /// Reverses GetOID only for values above the offset: 10000042 gives 42, while exactly
        /// 10000000 or any smaller value is returned as is.
        /// </summary>
        public static int GetID(int oid)
        {
            if (oid > 10000000)
            {
                return oid - 10000000;
            }
            return oid;
        }

        public static DataTable GetColumsByCacheByOrderBySID(ColumnType types)
        {
            return GetColumsByCacheByOrderBySID(types.ToString().ToLower());
        }

        /// <summary>
        /// Compared case-insensitively: product and project names and the two product view names
        /// select the product column view, and every other string falls to the article column view;
        /// a null string throws at ToLower.
        /// </summary>
        public static DataTable GetColumsByCacheByOrderBySID(string types)
        {
            DataTable result;
            switch (types.ToLower())
            {
                case "mproduct":
                case "mproject":
                case "vw_mproductcolumn":
                case "vw_mprojectcolumn":
                    result = IXTEZO.Admin.Tools.AdminTools.GetColumsByCacheByOrderBySID("vw_mproductcolumn");
                    break;
                default:
                    result = IXTEZO.Admin.Tools.AdminTools.GetColumsByCacheByOrderBySID("vw_marticlecolumn");
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns a lowercased type name. An ID of 1 or less skips the lookup and gives mtypes
        /// lowercased. Otherwise only marticle searches the article view, and any other mtypes
        /// searches the product view. A found row supplies its expandname. An ID with no row
        /// returns mtypes lowercased, and an empty expandname falls back to it as well.
        /// </summary>
        public static string GetMColumnTypeByID(int ID, string mtypes)
        {

            mtypes = mtypes.ToLower();
            string types = mtypes;
            if (ID > 1)
            {
                DataTable table = null;
                switch (mtypes)
                {
                    case "marticle":
                        table = GetColumsByCacheByOrderBySID(ColumnType.MArticle);
                        break;
                    default:
                        // If the product view is empty, this replacement is what gets returned, so
                        // mproject with no rows yields mproduct.
                        types = ColumnType.MProduct.ToString().ToLower();
                        table = GetColumsByCacheByOrderBySID(ColumnType.MProduct);
                        break;
                }

                if (table != null && table.Rows.Count > 0)
                {
                    DataRow row = BLL.Site.GetColumnByID(table, ID);
                    if (row == null)
                    {
                        return mtypes;
                    }

                    types = row["expandname"].ToString();
                }
            }

            if (!string.IsNullOrEmpty(types))
            {
                return types;
            }

            return mtypes;

        }

        /// <summary>
        /// A null or empty sid returns marticle without any lookup; otherwise MyTool turns the SID
        /// into a column ID, which is resolved as in GetMColumnTypeByID.
        /// </summary>
        public static string GetMColumnTypeBySID(string sid, string mtypes)
        {
            string result = ColumnType.MArticle.ToString().ToLower();
            if (!string.IsNullOrEmpty(sid))
            {
                result = GetMColumnTypeByID(MyTool.GetColumnIdBySID(sid), mtypes);
            }
            return result;
        }

        public static ColumnType GetMColumnTypeBySID(string sid, bool isProduct)
        {
            ColumnType result = ColumnType.MArticle;

            if (!string.IsNullOrEmpty(sid))
            {
                // Single quotes in sid are doubled so the value stays one string literal in the
                // DataTable filter; the first matching row's ExpandName is parsed into the enum,
                // and no match keeps MArticle.
                DataRow[] rows = GetColumsByCacheByOrderBySID(isProduct ? "vw_mproductcolumn" : "vw_marticlecolumn").Select("sid = '" + sid.Replace("'", "''") + "'");
                if (rows != null && rows.Length > 0)
                {
                    result = GetColumnTypeByString(rows[0]["ExpandName"].ToString());
                }
            }
            return result;

        }

        public static ColumnType GetColumnTypeByString(string types)
        {
            return GetColumnTypeByString(types, ColumnType.MArticle);
        }

        /// <summary>
        /// Enum.Parse ignores case here, so mproduct and MProduct give the same member; any
        /// failure, such as a null, empty or unknown name, is swallowed and DefaultTypes is
        /// returned.
        /// </summary>
        public static ColumnType GetColumnTypeByString(string types, ColumnType DefaultTypes)
        {
            ColumnType objtypes = DefaultTypes;
            try
            {

                objtypes = (ColumnType)Enum.Parse(typeof(ColumnType), types, true);

            }
            catch
            {
            }
            return objtypes;
        }

        public static ColumnType GetTemplateDireByType(ColumnType types)
        {
            // Wrapping the name in pipes makes only whole entries match: MProject gives
            // |mproject|, found in ProductTypes, so MProduct is returned; MHelp maps to MArticle;
            // a type in neither list comes back unchanged.
            string types2 = "|" + types.ToString().ToLower() + "|";
            if (ProductTypes.Contains(types2))
            {
                return ColumnType.MProduct;
            }
            if (ArticleTypes.Contains(types2))
            {
                return ColumnType.MArticle;
            }
            return types;
        }

        public static bool GetOnlyMobileByColumnType(ColumnType types)
        {
            // Case-sensitive test of the enum member's name for a leading capital M.
            return types.ToString().StartsWith("M");
        }

        /// <summary>
        /// Pipe-delimited lowercased type names read by GetTemplateDireByType; each entry needs a
        /// pipe on both sides for the Contains test to find it.
        /// </summary>
        public static readonly string ProductTypes = "|mproduct|mproject|";
        public static readonly string ArticleTypes = "|marticle|magent|mhelp|";

        public static bool CheckDataByColumnType(ColumnType types)
        {
            DataRow[] top = null;

            string mtype = types.ToString();

            ColumnType temptype = GetTemplateDireByType(types);

            // Non-M types leave top null and return false. For an M type, the filter looks for a
            // top-level column (parentid=1) whose expandname equals the lowercased type name. It
            // searches the view chosen through GetTemplateDireByType, so MAgent searches the
            // article view for expandname magent.
            if (mtype.StartsWith("M"))
            {
                top = GetColumsByCacheByOrderBySID(temptype).Select("parentid=1 and expandname='" + mtype.ToLower() + "'");
            }

            return top != null && top.Length > 0;
        }

        public static string GetTopSIDByMColumnType(ColumnType types)
        {
            DataRow[] top = null;
            // An m is prefixed to the lowercased name, e.g. Product becomes mproduct, and mnews is
            // then mapped to marticle.
            string mtype = "m" + types.ToString().ToLower();
            if (mtype.Equals("mnews"))
            {
                mtype = "marticle";
            }

            // The view searched follows GetTemplateDireByType of the original type, not the
            // prefixed name; the sid of the first top-level match is returned, or an empty string
            // when none exists.
            ColumnType temptype = GetTemplateDireByType(types);

            top = GetColumsByCacheByOrderBySID(temptype).Select("parentid=1 and expandname='" + mtype + "'");

            if (top != null && top.Length > 0)
            {
                return top[0]["sid"].ToString();
            }
            return "";
        }

        /// <summary>
        /// When ispc2mc is set, the top SID for the type fills fomart's {0}, and a type without a
        /// top column yields /mobile/; otherwise pcfomart is returned untouched.
        /// </summary>
        public static string GetReWriteOnlyMobileFinalURL(string fomart, ColumnType types, string pcfomart, bool ispc2mc)
        {
            if (ispc2mc)
            {

                string sid = MAdminTools.GetTopSIDByMColumnType(types);
                if (!string.IsNullOrEmpty(sid))
                {
                    return string.Format(fomart, sid);
                }
                else
                {
                    return "/mobile/";
                }
            }

            return pcfomart;
        }


        /// <summary>
        /// An empty path returns before the context is touched. The lowercased path is the key into
        /// NTools.SitePage. A row found there supplies title, keywords and description and is
        /// exposed as thisrow. A missing row passes empty strings, so SetSeo uses its fallbacks.
        /// </summary>
        public static void SetColumnSeoByTempPath(ColumnType columnType, string tempPath, VelocityContext context,bool isMobile)
        {
            if (string.IsNullOrEmpty(tempPath))
            {
                return;
            }
            tempPath = tempPath.ToLower();


            string metadesc = "";
            string metakeyword = "";
            string pagetitle = "";
            DataRow pr = NVTools.NTools.SitePage[tempPath] as DataRow;
            if (pr != null)
            {
                metadesc = pr["PageDescription"].ToString();
                metakeyword = pr["PageKeyword"].ToString();
                pagetitle = pr["PageTitle"].ToString();
                context.Put("thisrow", pr);

            }
            SetSeo(context, string.Empty, pagetitle, string.Empty, metadesc, metakeyword);
            context.Put("columntype", GetTemplateDireByType(columnType));
            context.Put("mark", columnType.ToString().ToLower());

            // This runs after SetSeo, so an isMobile of true set there for an MUserPage handler,
            // or any bool put earlier, is kept and the argument is ignored.
            if (context.Get("isMobile") as bool? == null)
            {
                context.Put("isMobile", isMobile);
            }
        }

        /// <summary>
        /// Builds the final title and meta values and writes them into context as pagetitle,
        /// meta_keywords and meta_description. Empty inputs fall back first to values already in
        /// the context, then, depending on the handler's flags, to global defaults.
        /// </summary>
        private static void SetSeo(VelocityContext context, string titleKeyWords, string pageTitle, string title, string metaDesc, string metaKwd)
        {
            // With titleKeyWords ab and pageTitle Home the title becomes ab-Home;
            // SetColumnSeoByTempPath passes empty strings for both title and titleKeyWords,
            // leaving pageTitle as given.
            if (pageTitle.Length == 0)
                pageTitle = title;
            if (titleKeyWords.Length > 0)
                pageTitle = titleKeyWords + "-" + pageTitle;

            string tempStr;

            if (string.IsNullOrEmpty(pageTitle))
            {
                if ((tempStr = context.Get("pagetitle") as string) != null)
                {
                    pageTitle = tempStr;
                }
            }
            if (string.IsNullOrEmpty(metaKwd))
            {
                if ((tempStr = context.Get("meta_keywords") as string) != null)
                {
                    metaKwd = tempStr;
                }
            }
            if (string.IsNullOrEmpty(metaDesc))
            {
                if ((tempStr = context.Get("metaDesc") as string) != null)
                {
                    metaDesc = tempStr;
                }
            }


            // Without an HttpContext, or with a handler of none of the three page types, all three
            // defaults apply and the subsite block below is skipped.
            bool AddTitlePostfix = true;
            bool AddDefaultMetaDescription = true;
            bool AddDefaultMetaKeyword = true;
            bool IsCmsPage = false;
            HttpContext curContext = HttpContext.Current;
            if (curContext != null)
            {
                System.Web.UI.Page page = curContext.Handler as System.Web.UI.Page;
                if (page != null)
                {
                    if (page is UserPages)
                    {
                        UserPages up = (UserPages)page;
                        AddTitlePostfix = up.AddTitlePostfix;
                        AddDefaultMetaDescription = up.AddDefaultMetaDescription;
                        AddDefaultMetaKeyword = up.AddDefaultMetaKeyword;
                        // Only a UserPages handler marks the page as a CMS page, which is what
                        // enables the subsite override further down.
                        IsCmsPage = true;
                        context.Put("cache", true);
                    }
                    else if (page is UserPage)
                    {
                        UserPage up = (UserPage)page;
                        AddTitlePostfix = up.AddTitlePostfix;
                        AddDefaultMetaDescription = up.AddDefaultMetaDescription;
                        AddDefaultMetaKeyword = up.AddDefaultMetaKeyword;
                        context.Put("cache", true);
                    }
                    else if (page is MUserPage)
                    {
                        MUserPage up = (MUserPage)page;
                        AddTitlePostfix = up.AddTitlePostfix;
                        AddDefaultMetaDescription = up.AddDefaultMetaDescription;
                        AddDefaultMetaKeyword = up.AddDefaultMetaKeyword;
                        context.Put("cache", true);

                        if (context.Get("isMobile")as bool? == null)
                        {
                            context.Put("isMobile", true);
                        }

                    }
                }
            }


            if (AddTitlePostfix)
            {
                // Title, splitter and global postfix are concatenated, e.g. News-postfix; the
                // splitter is the TitleSplitor app setting, with - passed to GetNotNullOrEmpty as
                // the fallback.
                pageTitle = string.Format("{0}{1}{2}", pageTitle, NVTools.Tools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("TitleSplitor"), "-"), OConfig.GlobalConfig.TitlePostfix);
            }
            if (AddDefaultMetaKeyword && metaKwd.Length == 0)
            {
                metaKwd = OConfig.GlobalConfig.DefaultMetaKwd;
            }
            if (AddDefaultMetaDescription && metaDesc.Length == 0)
            {
                metaDesc = OConfig.GlobalConfig.DefaultMetaDesp;
            }

            #region 修改栏目页面SEO
            // Enabled subsite rows are cached under the key " tbSubsiteInfo " after the first
            // database read, and the request host selects the row through its Domain column.
            if (IsCmsPage && ComUtls.ParseBool(OConfig.Common.IsSubSite, false) && curContext != null)
            {
                string curdomain = curContext.Request.Url.Host;
                string dbTable = " tbSubsiteInfo ";
                DataTable AllSubsite = ComUtls.GetCache(dbTable) as DataTable;
                if (AllSubsite == null)
                {
                    AllSubsite = DbSession.Default.From<tbSubsiteInfo>().Where(tbSubsiteInfo._.Enable == true).ToDataTable();
                    ComUtls.AddCache(dbTable, AllSubsite);
                }
                DataRow[] subSiteRow = AllSubsite.Select("Domain='" + curdomain + "'");
                if (subSiteRow.Length > 0)
                {
                    string subSiteInfo = subSiteRow[0]["ContactInfo"].ToString();
                    // ContactInfo is split on "$$" as title$$keywords$$description. An empty title
                    // keeps the computed one, and so does a missing description part.
                    if (subSiteInfo.IndexOf("$$") != -1)
                    {
                        string[] subinfo = subSiteInfo.Split(new string[] { "$$" }, StringSplitOptions.None);
                        if (subinfo[0].Trim().Length > 0)
                        {
                            // A non-blank subsite title replaces the whole computed title, postfix
                            // included.
                            pageTitle = subinfo[0];
                        }
                        // The keywords part always replaces metaKwd, even when it is blank.
                        metaKwd = subinfo[1].Trim();
                        if (subinfo.Length > 2)
                        {
                            metaDesc = subinfo[2].Trim();
                        }
                        context.Put("curdomain", curdomain);
                    }
                }
            }
            #endregion

            context.Put("meta_description", metaDesc);
            context.Put("meta_keywords", metaKwd);
            context.Put("pagetitle", pageTitle);
        }


        /// <summary>
        /// Reads the OnlyMobile mobile global setting, with false as the ParseBool fallback.
        /// </summary>
        public static bool IsOnlyMobile()
        {
            return ComUtls.ParseBool(NVEngine.Tools.NewTools.GetMobileGlobal("OnlyMobile"), false);
        }

        /// <summary>
        /// Reads the PC2Mobile mobile global setting, with false as the ParseBool fallback.
        /// </summary>
        public static bool IsPC2Mobile()
        {
            return ComUtls.ParseBool(NVEngine.Tools.NewTools.GetMobileGlobal("PC2Mobile"), false);
        }

        #region 浏览量统计
        /// <summary>
        /// Keeps the visit count as text in ShortDesc of the tbCss row whose Enable and Flag are
        /// both zero. If no such row exists, one is saved with ShortDesc 1 and read back to learn
        /// its ID. If it still cannot be found, the method returns 0.
        /// </summary>
        public static int UpdateVisit(int counter)
        {
            int CSSNO = 7;
            tbCss thiscss = BlueCrystal.Data.DbSession.Default.Get<tbCss>(tbCss._.Enable == 0 & tbCss._.Flag == 0);
            if (thiscss == null)
            {
                thiscss = new tbCss();
                thiscss.Title = "访客数量";
                thiscss.PageURL = thiscss.Content = "";
                thiscss.Enable = thiscss.Flag = false;
                thiscss.ShortDesc = "1";
                BlueCrystal.Data.DbSession.Default.Save(thiscss);
                thiscss = BlueCrystal.Data.DbSession.Default.Get<tbCss>(tbCss._.Enable == 0 & tbCss._.Flag == 0);
            }
            if (thiscss == null)
            {
                return 0;
            }

            CSSNO = thiscss.ID;

            // A counter of zero or less increments the stored value: stored 41 gives 42, and
            // unparsable text counts as 1 and gives 2. A positive counter is written as given and
            // returned without reading the old value.
            if (counter <= 0)
            {
                counter = ComUtls.ParseInt(thiscss.ShortDesc, 1) + 1;
                BlueCrystal.Data.DbSession.Default.Excute("Update tbCss Set ShortDesc='" + counter + "' where id=" + CSSNO);
            }
            else
            {
                BlueCrystal.Data.DbSession.Default.Excute("Update tbCss Set ShortDesc='" + counter + "' where id=" + CSSNO);
            }
            return counter;
        }
        #endregion
    }
}

/*
 * Generates static HTML detail pages, mostly for the mobile site, from database rows and Velocity
 * templates, and also builds mobile site map HTML and XML files. For each content kind, a Create
 * method loads the row by ID, picks an output file name and calls the matching Write method. That
 * method turns the row into a DataRow and lets SetDictionary fill a placeholder dictionary and a
 * Velocity context and load the template. It adds optional blocks only when the template text
 * contains their placeholder, renders through WriteFiles and saves the first page's address back
 * on the row. Micro pages follow a separate path that can also target the PC site.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using BlueCrystal.Data;

using IXTEZO.OConfig;
using IXTEZO.Utls;
using IXTEZO.Entities;
using IXTEZO.BLL;

using NVelocity;
using NVEngine;
using MyTool = NVEngine.Tools.NewTools;
using IXTEZO.Web.API;
using IXTEZO.Tools.Interface;
using System.Data;
using IXTEZO.Web.Tools;
using IXTEZO.Tools;
using System.Data.Common;
using IXTEZO.Admin.Tools;
using IXTEZO.Tools.OnlyMobile;
using IXTEZO.Mobile;


namespace IXTEZO.Web.Mobile
{
	/// <summary>
	/// Has only static members, so all state lives in method locals plus two static fields:
	/// IsProduct_, which is computed on first use, and PagePrefix, which is read at type
	/// initialisation. Both are then reused for every later call.
	/// </summary>
	public class CreateHTML
	{
        private const string liuYan = "";
        /// <summary>
        /// Bare mobile head used when a micro page turns the template header off. Its
        /// {$PageTitle$}, {$meta_keywords$} and {$meta_description$} placeholders match keys of the
        /// same names that WriteWeiPageHtml adds to its dictionary before it uses this string.
        /// </summary>
        private const string mobileheader = "<!DOCTYPE HTML><html><head><meta content=\"width=device-width, initial-scale=1.0, maximum-scale=1.0, user-scalable=0;\" name=\"viewport\" /><meta name=\"apple-mobile-web-app-capable\" content=\"yes\"><meta name=\"apple-mobile-web-app-status-bar-style\" content=\"black\"><meta name=\"format-detection\" content=\"telephone=no\"><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /><title>{$PageTitle$}</title><meta name=\"keywords\" content=\"{$meta_keywords$}\" /><meta name=\"description\" content=\"{$meta_description$}\" /><link href=\"/Mobile/css/skins.css\" rel=\"stylesheet\" type=\"text/css\" /><link href=\"/Mobile/Css/common.css\" rel=\"stylesheet\" type=\"text/css\"><script type=\"text/javascript\" src=\"/Mobile/js/Jquery.js\"></script><script  type=\"text/javascript\" type=\"text/javascript\" src=\"/Mobile/js/Ixtezo_mobile.js\"></script><script type=\"text/javascript\" src=\"/Mobile/JS/Tools.js\"></script></head>";
        /// <summary>
        /// Bare PC head for micro pages without a template header. Unlike mobileheader, it uses
        /// Velocity quiet references ($!pagetitle, $!meta_keywords, $!meta_description), which
        /// match names put into the context. It also opens the body element that pcfooter closes.
        /// </summary>
        private const string pcheader = "<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"><title>$!pagetitle</title><meta name=\"keywords\" content=\"$!meta_keywords\" /><meta name=\"description\" content=\"$!meta_description\" /><link href=\"/Skins/default/resetcommon.css\" rel=\"stylesheet\" type=\"text/css\" /><link href=\"/Skins/default/Spread.css\" rel=\"stylesheet\" type=\"text/css\" /><script type=\"text/javascript\" src=\"/JS/JQuery.js\"></script><script type=\"text/javascript\" src=\"/JS/Spread.js\"></script></head><body>";
        /// <summary>
        /// Closes the body and html elements that pcheader opens. Used only for PC micro pages
        /// whose row turns the template footer off.
        /// </summary>
        private const string pcfooter = "</body></html>";

        /// <summary>
        /// 生成微页面
        /// </summary>
        /// <param name="helpId"></param>
        /// <param name="targetFileName"></param>
        /// <param name="modelType">true 生成PC 微页面</param>
		public static void CreateWeiPageHTML(int helpId, string targetFileName, bool modelType)
		{
            string folderFilename = "";
            string temppathname = "";
            string htmlFillName = "";
            // Counter appended to generated file names, so two rows handled in the same second
            // still get different names. It rises only after a write attempt.
            int j = 1;
            htmlFillName = targetFileName;

            IList<tbWeiPage> lists = DbSession.Default.From<tbWeiPage>().Where(tbWeiPage._.ID == helpId).OrderBy(tbWeiPage._.InputTime.Desc).ToList();
            // An ID with no matching row ends the method here, before any folder is created or
            // file written.
            if (lists.Count <= 0)
                return;
            
            string templatePath = "";
            string path = "/Mobile/WeiPage/";
            // Mobile defaults; the PC branch below replaces both. WriteWeiPageHtml resolves its
            // own template and output folder and uses these values only for its empty-argument
            // check, so here they mainly decide which folder gets created.
            templatePath = "/Mobile/Template/Product/Model/WeiPage/model1.html";

            if (modelType == true)
            {
                // PC pages take the folder from the first row's ShortDesc: the text after the
                // first "$#$" marker and before any second one. For example, "intro$#$/vpage/"
                // gives "/vpage/". ShortDesc must contain the marker, otherwise index 1 does not
                // exist and the call throws.
                path = lists[0].ShortDesc.Split(new string[] { "$#$" }, StringSplitOptions.None)[1];
                templatePath = "/Skins/Default/Template/vpage.html";
            }
            else
            {
                // Mobile micro pages are generated only when the mobile switch is exactly the
                // string "true". The comparison is case-sensitive, so "True" also stops here.
                if (MobileConfig.MEnableMobile != "true")
                    return;
            }

            // Directory.CreateDirectory also creates any missing parent folders. The Exists test
            // skips the call when the mapped folder is already there.
            if (!Directory.Exists(IOUtls.GetMapPath(path)))
                Directory.CreateDirectory(IOUtls.GetMapPath(path));
            foreach (tbWeiPage model in lists)
            {
                //生成到指定目录时，自定义生成的文件名，此参数由表InputList调用生成html文件时产生
                if (!string.IsNullOrEmpty(model.URL) && model.URL.Length > 10)
                {
                    // With a stored URL longer than ten characters, temppathname becomes its
                    // folder part up to and including the last '/' ("/Spread/abc.html" gives
                    // "/Spread/"). SubmitString is then given the URL, that prefix and ".html" to
                    // produce the name to reuse.
                    temppathname = model.URL.Substring(0, model.URL.LastIndexOf("/") + 1);
                    folderFilename = StringUtls.SubmitString(model.URL, temppathname, ".html");
                    // A non-empty name from the caller replaces the name taken from the stored
                    // URL, minus its ".html" suffix.
                    if (htmlFillName.Length > 0)
                    {
                        string p = path + htmlFillName;
                        if (!p.Equals(model))
                        {
                            folderFilename = htmlFillName.Replace(".html", string.Empty);
                        }
                    }
                }
                else
                {
                    // Without a usable stored URL, the caller's name is used without ".html". When
                    // no name was given, one is generated from a prefix, four random digits, the
                    // time as HHmmss and j. At 14:05:09 with digits 4821 and j = 1, that gives
                    // "weipage-48211405091".
                    temppathname = path;
                    //文件名为空时自动生成
                    if (htmlFillName.Length.Equals(0))
                        folderFilename = "weipage-" + StringUtls.Random(4, StringUtls.RandomStringMode.Num) + DateTime.Now.ToString("HHmmss") + j.ToString();
                    else
                        folderFilename = htmlFillName.Replace(".html", string.Empty);
                }

                // The name can still be empty at this point: a caller name of just ".html" is
                // reduced to "" by the suffix removal, and such a row is skipped without a write.
                if (!string.IsNullOrEmpty(folderFilename))
                {
                    // WriteWeiPageHtml returns the site-relative address of the written file, or
                    // "" when it declines.
                    string url = WriteWeiPageHtml(model, templatePath, path, folderFilename, modelType);

                    // The returned address is written to the row's URL column either way, so a
                    // declined write leaves URL empty. A stored address is what the next call
                    // finds in the URL branch above.
                    DbSession.Default.Update<tbWeiPage>(tbWeiPage._.URL, url, tbWeiPage._.ID == model.ID);
                    // j advances only after a write attempt, so every generated name within one
                    // call gets a distinct suffix.
                    j++;
                }
            }
		}

		/// <summary>
		/// 按模板页生成HTMl页面
		/// </summary>
		/// <param name="Model"></param>
		/// <param name="templatePath"></param>
		/// <param name="folderPath"></param>
		/// <param name="htmlFillName"></param>
		/// <returns></returns>
        public static string WriteWeiPageHtml(tbWeiPage model, string templatePath, string folderPath, string htmlFillName,bool modelType)
        {
            // Returns "" without writing when the entity or any path or name argument is null or
            // empty. A caller that stores the result then records an empty address.
            if (model == null || string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }

            string returnName = "";
            //模板中可能存在的数据标签
            ArrayList RepeterTags = new ArrayList();
            // String values keyed by placeholder name. WriteFile receives this dictionary together
            // with the Velocity context, and several values are also put into the context under
            // their own names further down.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            // The mobile switch is checked here as well, so direct calls for mobile pages also
            // stop when it is off. PC pages (modelType true) skip this check.
            if (modelType == false && MobileConfig.MEnableMobile != "true")
                return "";

            VelocityContext Context = NVTempHelp.GetVelocityContext();
            // isMobile is the inverse of modelType, so templates see false for PC pages. thisrow
            // exposes the whole entity to template code.
            Context.Put("isMobile", !modelType);
            Context.Put("isDetailed", true);
            Context.Put("thisrow", model);

            // The body goes through the shared image-domain rewrite, with the mobile flag inverted
            // from modelType. The same rewritten text is then published a second time as
            // MiddleHtml.
            dic.Add("content", IXTEZO.Web.Tools.CreateHTML.GetReplaceContentWithImageDomain(model.Content, !modelType));
            dic.Add("MiddleHtml", dic["content"]);
            // Straight double quotes in the title become the full-width opening quote character,
            // so the title cannot end a double-quoted HTML attribute it is placed in.
            dic.Add("title", model.Title.Replace("\"", "“"));

            dic.Add("siteserviceurl", OConfig2.SMTP.SiteServiceURL);
            dic.Add("servicetel", OConfig.GlobalConfig.FindPinServiceTel);
            dic.Add("sitedomain", OConfig.Common.SiteDomain);
            dic.Add("sitename", OConfig.GlobalConfig.SiteName);
            dic.Add("FindPinServiceTel", OConfig.GlobalConfig.FindPinServiceTel);
            dic.Add("FindPinServiceTel_", OConfig.GlobalConfig.FindPinServiceTel_);
            dic.Add("FindFax", MobileConfig.FindMFax);
            dic.Add("FindMail", OConfig.GlobalConfig.ReceivingOrderBuiltMailAddress);
            dic.Add("FindAddress", MobileConfig.FindMAddress);


            dic.Add("WeiXin", MobileConfig.MWeiXin);
            dic.Add("WeiBo", MobileConfig.MWeiBo);
            dic.Add("Skins", MobileConfig.MWebSkins);
            // The QQ link uses ServiceQQ1, or ServiceQQ2 only when ServiceQQ1 is null or empty.
            dic.Add("QQ", "http://wpa.qq.com/msgrd?v=3&site=" + OConfig.GlobalConfig.SiteName + "&menu=yes&uin=" + ((string.IsNullOrEmpty(OConfig.GlobalConfig.ServiceQQ1)) ? OConfig.GlobalConfig.ServiceQQ2 : OConfig.GlobalConfig.ServiceQQ1));
            // The Email key is a mailto link to the order mailbox, with a fixed subject and body
            // carried in its query part.
            dic.Add("Email", "mailto:" + OConfig.GlobalConfig.ReceivingOrderBuiltMailAddress + "?subject=Feedback for webdevelopersnotes.com&body=The Tips and Tricks section is great");


            dic.Add("WeiPageId", model.ID.ToString());
            dic.Add("ID", model.ID.ToString());
            dic.Add("mobilepage", "");
            // This value closes one script element and opens another. When a template splices it
            // between "/JS/" and ".js" inside a src attribute, the output loads JQuery.js and then
            // Spread.js.
            dic.Add("loadjs", "JQuery.js\"></script><script type=\"text/javascript\" src=\"/JS/Spread");

            string htmlFilename = htmlFillName + ".html";
            // returnName is provisional; it is recomputed after the write, using the folder that
            // is actually written to.
            returnName = folderPath + htmlFilename;

            // Mobile pages register the comma-separated DetailedPageDefaultStyle and
            // DetailedPageDefaultScript entries. The template name comes from the WeiPageTemp
            // setting or, when that is empty, "WeiPage01", and GetMobileDetailedPageTemp turns it
            // into a path. The templatePath argument is replaced in both branches.
            if (!modelType)
            {
                string[] styles = NVEngine.Tools.NewTools.GetMobileGlobal("DetailedPageDefaultStyle").Split(',');
                if (styles != null && styles.Length > 0)
                    foreach (string s in styles)
                        NVTools.Tools.AddStyle(s);
                string[] script = NVEngine.Tools.NewTools.GetMobileGlobal("DetailedPageDefaultScript").Split(',');
                if (script != null && script.Length > 0)
                    foreach (string s in script)
                        NVTools.Tools.AddScript(s);


                string type = "WeiPage";

                templatePath = NVEngine.Tools.NewTools.GetMobileGlobal(type + "Temp");
                if (string.IsNullOrEmpty(templatePath)) templatePath = type + "01";
                templatePath = NVTools.NTools.GetMobileDetailedPageTemp(type, templatePath);
            }
            else
            {
                // PC pages take styles from PrivateSet.DetailedPageDefaultStyle and add no
                // scripts. Their template comes from vpageTemp, default "vpage01", through
                // GetDetailedPageTemp.
                string type = "vpage";
                string[] styles = OConfig2.PrivateSet.DetailedPageDefaultStyle;
                if (styles != null && styles.Length > 0)
                    foreach (string s in styles)
                        NVTools.Tools.AddStyle(s);

                templatePath = NVEngine.Tools.NewTools.GetAppWebConfig(type + "Temp");
                if (string.IsNullOrEmpty(templatePath)) templatePath = type + "01";
                templatePath = NVTools.NTools.GetDetailedPageTemp(type, templatePath);
            }

            {
                // Folder part of the resolved template, ending in '/'. For example,
                // "/Skins/Default/Template/vpage/index.html" gives
                // "/Skins/Default/Template/vpage/". A path without '/' gives "" because
                // LastIndexOf returns -1. The folder is published under three context names and as
                // temppath in the dictionary.
                string curfolder = templatePath.Substring(0, templatePath.LastIndexOf('/') + 1);

                Context.Put("detailed_temppath", curfolder);
                Context.Put("curtemppath", templatePath);
                Context.Put("curfolder", curfolder);
                
                dic.Add("temppath", curfolder);
                dic.Add("templatepath", templatePath);
                // isen selects English labels for the message form further down.
                bool isen = AdminTools.IsEn;
                #region Title & Keyword & Description
                {
                    // Title: the row's PageTitle when set; otherwise the title, '|' and the global
                    // TitlePostfix, so "Spring offer" with postfix "Shop" gives "Spring
                    // offer|Shop". Each value goes into the dictionary as PageTitle and into the
                    // context as pagetitle, matching both header styles.
                    if (!string.IsNullOrEmpty(model.PageTitle))
                    {
                        dic.Add("PageTitle", model.PageTitle);
                        Context.Put("pagetitle", model.PageTitle);
                    }
                    else
                    {
                        string ttl = model.Title + "|" + OConfig.GlobalConfig.TitlePostfix;
                        dic.Add("PageTitle", ttl);
                        Context.Put("pagetitle", ttl);
                    }

                    // Keywords and description fall back to the global defaults when the row's own
                    // values are null or empty, and each ends up under the same name in both
                    // places.
                    if (!string.IsNullOrEmpty(model.MetaKeyword))
                    {
                        dic.Add("meta_keywords", model.MetaKeyword);
                        Context.Put("meta_keywords", model.MetaKeyword);
                    }
                    else
                    {
                        dic.Add("meta_keywords", OConfig.GlobalConfig.DefaultMetaKwd);
                        Context.Put("meta_keywords", OConfig.GlobalConfig.DefaultMetaKwd);
                    }

                    if (!string.IsNullOrEmpty(model.MetaDescription))
                    {
                        dic.Add("meta_description", model.MetaDescription);
                        Context.Put("meta_description", model.MetaDescription);
                    }
                    else
                    {
                        dic.Add("meta_description", OConfig.GlobalConfig.DefaultMetaDesp);
                        Context.Put("meta_description", OConfig.GlobalConfig.DefaultMetaDesp);
                    }
                }
                #endregion
                #region header footer
                // With AddHead, the shared template header is rendered now through the context: PC
                // from $temppath, mobile from $mtemppath plus back and search controls. Without
                // it, pcheader or the filled mobileheader is used. This must run after the title
                // and meta entries exist, because both bare heads refer to them.
                bool addHeader = model.AddHead;
                if(addHeader)
                    if(modelType)
                        dic.Add("HeaderHtml", NVTempHelp.GetHtmlByString("#parses(\"$temppath/Common/Header.html\")", Context));
                    else
                        dic.Add("HeaderHtml", NVTempHelp.GetHtmlByString("#parses(\"$mtemppath/Common/Header.html\")\r\n#parses(\"$mtemppath/Common/BackPreviousControl.html?curtype=$!columntype\")\r\n#includes(\"$mtemppath/Common/SearchControl.html\")", Context));
                else
                    dic.Add("HeaderHtml",modelType? pcheader : ComUtls.ReplaceTag(mobileheader, dic));

                // Footer follows the same pattern. Without AddFooter, PC pages get pcfooter, which
                // closes what pcheader opens, and mobile pages get an empty footer.
                if (model.AddFooter)
                    if(modelType)
                         dic.Add("FooterHtml", NVTempHelp.GetHtmlByString("#parses(\"$temppath/Common/Footer.html\")", Context));
                    else
                        dic.Add("FooterHtml", NVTempHelp.GetHtmlByString("#parses(\"$mtemppath/Common/Footer.html\")", Context));
                else
                    dic.Add("FooterHtml",modelType? pcfooter : "");

                // With AddLiuYan, a message form is inserted: a text area txtConent, a phone box
                // txtPhone and a button calling SaveFaq('1'). Both branches share one markup
                // string and differ only in the six labels given to string.Format, English when
                // AdminTools.IsEn is set.
                if (model.AddLiuYan)
                    dic.Add("LiuYanHtml",
                        isen ?
                        string.Format("<div class=\"m-con-4 z-use\"><h2 class=\"m-tit z-spe s-wc\">{0}</h2><div class=\"con_wrap\"><h4>{1}</h4><p><textarea id=\"txtConent\" class=\"ly u-inna clear_word\" rows=\"\" cols=\"\" name=\"\">{2}</textarea></p><h4 class=\"u-tel\">{3}</h4><p><input id=\"txtPhone\" class=\"name u-inna clear_word\" type=\"text\" name=\"\" value=\"{4}\" /></p><div runat=\"server\" id=\"Msg\"></div><p class=\"show_more\"><input type=\"button\" name=\"\" value=\"{5}\" class=\"u-co-bt\" onclick=\"SaveFaq('1')\" /></p></div></div>", "Message", "Brief description:", "You can also enter 500 words", "Fill in the phone number, convenient for us to contact you:", "Please enter your mobile phone number", "Submit")
                        :
                        string.Format("<div class=\"m-con-4 z-use\"><h2 class=\"m-tit z-spe s-wc\">{0}</h2><div class=\"con_wrap\"><h4>{1}</h4><p><textarea id=\"txtConent\" class=\"ly u-inna clear_word\" rows=\"\" cols=\"\" name=\"\">{2}</textarea></p><h4 class=\"u-tel\">{3}</h4><p><input id=\"txtPhone\" class=\"name u-inna clear_word\" type=\"text\" name=\"\" value=\"{4}\" /></p><div runat=\"server\" id=\"Msg\"></div><p class=\"show_more\"><input type=\"button\" name=\"\" value=\"{5}\" class=\"u-co-bt\" onclick=\"SaveFaq('1')\" /></p></div></div>", "留言", "简要描述（500字以内）：", "还可以输入500个字", "填写手机号，方便我们与您联系（选填）：", "请输入手机号", "提 交")
                        );
                else
                    dic.Add("LiuYanHtml", "");
                #endregion
                #region 写文件
                // The output folder is fixed by page kind, /mobile/Spread/ or /Spread/, whatever
                // folderPath the caller passed. It is created when missing, and the file name is
                // htmlFillName plus ".html".
                if (!modelType)
                {
                    folderPath = "/mobile/Spread/";
                    if (!Directory.Exists(IOUtls.GetMapPath(folderPath)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(folderPath));
                    IXTEZO.Web.Tools.CreateHTML.WriteFile(htmlFilename, templatePath, folderPath, "UTF-8", dic, Context);
                }
                else
                {
                    folderPath = "/Spread/";
                    if (!Directory.Exists(IOUtls.GetMapPath(folderPath)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(folderPath));
                    IXTEZO.Web.Tools.CreateHTML.WriteFile(htmlFilename, templatePath, folderPath, "UTF-8", dic, Context);
                }
                // The returned address is that fixed folder plus the file name; a PC page named
                // offer gives "/Spread/offer.html".
                returnName = folderPath + htmlFilename;
                return returnName;
                #endregion
            }
        }




        /// <summary>
        /// 生成HTML 项目
        /// </summary>
        /// <param name="helpId"></param>
        /// <param name="targetFileName"></param>
        public static void CreateProjectHtml(int helpId, string targetFileName)
        {
            // Project pages need both the mobile switch set to "true" and IsSyncMobile enabled;
            // otherwise nothing is read or written.
            if (MobileConfig.MEnableMobile != "true" || !OConfig2.SMTP.IsSyncMobile)
                return;
            string folderFilename = "";
            string temppathname = "";
            string htmlFillName = "";
            int j = 1;
            htmlFillName = targetFileName;

            // Rows matching the ID are handled newest InputTime first. An empty result returns
            // before any folder is touched.
            IList<VW_Project> lists = DbSession.Default.From<VW_Project>().Where(VW_Project._.ID == helpId).OrderBy(VW_Project._.InputTime.Desc).ToList();
            if (lists.Count <= 0)
                return;
            
            string templatePath = "";
            // The output folder is the projectfolder mobile setting, or "/Mobile/MProjects/" when
            // that setting is empty.
            string path = MyTool.GetNotNullOrEmpty(MyTool.GetMobileGlobal("projectfolder"), "/Mobile/MProjects/");

            foreach (VW_Project model in lists)
            {
                // A row with PageModel uses that file under the site type's Project model folder,
                // so PageModel "model2" gives ".../Model/Project/model2.html"; otherwise
                // model1.html is used. WriteProjectHtml later swaps this path for the one
                // SetDictionary resolves.
                if (!string.IsNullOrEmpty(model.PageModel))
                    templatePath = "/Mobile/Template/" + MobileConfig.MWebType + "/Model/Project/" + model.PageModel + ".html";
                else
                    templatePath = "/Mobile/Template/" + MobileConfig.MWebType + "/Model/Project/model1.html";

                // A row with its own URL is not rendered; that URL is copied into MobilePage
                // instead, so the stored mobile address points at it.
                if (!string.IsNullOrEmpty(model.URL))
                {
                    DbSession.Default.Update<tbProject>(tbProject._.MobilePage, model.URL, tbProject._.ID == model.ID);
                }
                else
                {
                    if (!Directory.Exists(IOUtls.GetMapPath(path)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(path));

                    //生成到指定目录时，自定义生成的文件名，此参数由表InputList调用生成html文件时产生
                    if (!string.IsNullOrEmpty(model.MobilePage) && model.MobilePage.Length > 10)
                    {
                        // A stored MobilePage longer than ten characters supplies the name to
                        // reuse through SubmitString, after its folder part up to the last '/' is
                        // split off. A non-empty caller name replaces it.
                        temppathname = model.MobilePage.Substring(0, model.MobilePage.LastIndexOf("/") + 1);
                        folderFilename = StringUtls.SubmitString(model.MobilePage, temppathname, ".html");
                        if (htmlFillName.Length > 0)
                        {
                            string p = path + htmlFillName;

                            if (!p.Equals(model))
                            {
                                folderFilename = htmlFillName.Replace(".html", string.Empty);
                            }
                        }
                    }
                    else
                    {
                        // Generated project names look like "project-48211405091" for random
                        // digits 4821 at 14:05:09 with j = 1.
                        temppathname = path;
                        //文件名为空时自动生成
                        if (htmlFillName.Length.Equals(0))
                            folderFilename = "project-" + StringUtls.Random(4, StringUtls.RandomStringMode.Num) + DateTime.Now.ToString("HHmmss") + j.ToString();
                        else
                            folderFilename = htmlFillName.Replace(".html", string.Empty);

                    }

                    if (!string.IsNullOrEmpty(folderFilename))
                    {
                        // The return value is not needed here, because WriteProjectHtml stores
                        // MobilePage itself when it writes.
                        WriteProjectHtml(model, templatePath, path, folderFilename);
                        j++;
                    }
                }
            }
        }

        public static string WriteProjectHtml(VW_Project model, string templatePath, string folderPath, string htmlFillName)
        {
            // Repeats the gates of CreateProjectHtml, so a direct call also returns "" while
            // mobile output or syncing is off.
            if (MobileConfig.MEnableMobile != "true" || !OConfig2.SMTP.IsSyncMobile)
                return "";
            if (model == null || string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }

            string returnName = "";
            //模板中可能存在的数据标签
            ArrayList RepeterTags = new ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // ColumnType.Project selects the project column tree, the title settings and the
            // detail template used by SetDictionary.
            ColumnType columnType = IXTEZO.Web.API.ColumnType.Project;

            // FillDataRow turns the entity into a DataRow. SetDictionary then adds the shared
            // keys, the template path as "templatepath" and the template text as "html", and
            // returns the context WriteFiles renders with.
            DataRow dataRow = IXTEZO.Web.Tools.CreateHTML.FillDataRow(model);
            VelocityContext context = CreateHTML.SetDictionary(dic, columnType, dataRow);

            //自定义输出
            bool b = true;
            // An optional delegate registered under "WriteHtml" may change the dictionary and the
            // context first. If it adds a "nohtml" key, nothing is written and "" is returned.
            Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool> temp = NVTools.NTools.GetDelegateByKey<Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool>>("WriteHtml");
            if (temp != null)
            {
                temp(columnType, dic, dataRow, context, true);
                //查看是否要输入
                b = !dic.ContainsKey("nohtml");
            }

            if (b)
            {
                // The template path now comes from SetDictionary. WriteFiles gets the bare file
                // name, so "abc.html" becomes "abc".
                templatePath = dic["templatepath"];
                htmlFillName = htmlFillName.Replace(".html", string.Empty);

                // Extra blocks are built only when the loaded template text contains their
                // placeholder, so their queries run only when needed. {$Prev$} makes OnTheNext add
                // both Prev and Next.
                string content = dic["html"];
                if (content.Contains("{$Prev$}"))
                    OnTheNext(dic, columnType, dataRow);
                if (content.Contains("{$MatchProduct$}"))
                    dic.Add("MatchProduct", MatchProduct(model));
                if (content.Contains("{$MatchNews$}"))
                    dic.Add("MatchNews", MatchNews(model));

                // After rendering, dic["FirstPage"] is read as the address of the first written
                // page.
                IXTEZO.Web.Tools.CreateHTML.WriteFiles(dic, columnType, dataRow, context, folderPath, templatePath, htmlFillName, true);
                returnName = dic["FirstPage"];//首页名称

                // A result that is empty or ends with "ixtezo_preview.html" leaves the stored
                // MobilePage unchanged, so preview renders do not replace the published address.
                if (!string.IsNullOrEmpty(returnName) && !returnName.EndsWith("ixtezo_preview.html"))
                    DbSession.Default.Update<tbProject>(tbProject._.MobilePage, returnName, tbProject._.ID == model.ID);
            }
            return returnName;
        }

        private static string MatchProduct(VW_Project model)
        {
            StringBuilder sb_rst = new StringBuilder();
            // At most pcnt accessory products are listed; pcnt comes from the
            // MCDetailProductSelect setting, with 4 given to ParseInt as its default.
            int pcnt = ComUtls.ParseInt(MyTool.GetMobileGlobal("MCDetailProductSelect"), 4);
            if (!string.IsNullOrEmpty(model.MsgProductIDs))
            {
                string[] seps = { "," };
                // IDs come from the comma-separated MsgProductIDs with empty entries dropped, so
                // "3,,7," yields 3 and 7. An empty MsgProductIDs makes the method return "".
                string[] ids = model.MsgProductIDs.Split(seps, StringSplitOptions.RemoveEmptyEntries);
                sb_rst.AppendFormat("<div class=\"g-pt\"><h2>{0}</h2><ul>", AdminTools.IsEn ? "Accessory products" : "当前方案下面的配套产品");

                int ucnt = 0;
                string nopic = "/Mobile/Images/Common/nopic.jpg";
                
                for (int i = 0; i < ids.Length; i++)
                {
                    // Each product is fetched with its own query. IDs with no row are skipped
                    // without counting, so with pcnt 4 and IDs 3,5,7,9,11 where 5 is gone,
                    // products 3, 7, 9 and 11 are listed.
                    VW_Product pm = DbSession.Default.Get<VW_Product>(VW_Product._.ID == ids[i]);
                    if (pm != null)
                    {
                        string picurl;
                        // Image: when MobilePath is exactly "", a size-specific file is derived
                        // from PhotoPath, width and height, or the no-picture image is used when
                        // PhotoPath is empty; otherwise MobilePath is used as is. For example,
                        // "/up/p1" with 120 and 90 gives "/Mobile/up/p1_120X90.jpg".
                        if (pm.MobilePath == "")
                        {
                            string _pic = pm.PhotoPath == null ? "" : pm.PhotoPath;
                            picurl = _pic == "" ? nopic : string.Format("/Mobile{0}_{1}X{2}.jpg", _pic, pm.Width, pm.Height);
                        }
                        else
                        {
                            picurl = pm.MobilePath;
                        }
                        sb_rst.AppendFormat("<a href=\"{0}\"><li><i class=\"ptimg\"><img src=\"{1}\" alt=\"{2}\" width=\"95\"></i><em style=\"width:95px\" class=\"ptwz\">{2}</em></li></a>", pm.MPageURL, picurl, pm.Title);
                        ucnt += 1;
                    }

                    // The count check runs after every ID, found or not, so the loop ends as soon
                    // as pcnt products have been added.
                    if (ucnt >= pcnt)
                        break;
                }

                sb_rst.Append("<p class=\"clear\"></p></ul></div>");
            }

            return sb_rst.ToString();
        }
        private static string MatchNews(VW_Project model)
        {
            StringBuilder sb_rst = new StringBuilder();
            return sb_rst.ToString();
        }


        #region 帮助



        /// <summary>
        /// 生成HTML 帮助 代理
        /// </summary>
        /// <param name="helpId"></param>
        /// <param name="targetFileName"></param>
        public static void CreateHelpHtml(int helpId, string targetFileName)
        {
            if (MobileConfig.MEnableMobile != "true" || !OConfig2.SMTP.IsSyncMobile)
                return;
            string folderFilename = "";
            string temppathname = "";
            string htmlFillName = "";
            int j = 1;
            htmlFillName = targetFileName;

            IList<VW_Help> lists = DbSession.Default.From<VW_Help>().Where(VW_Help._.ID == helpId).OrderBy(VW_Help._.InputTime.Desc).ToList();
            if (lists.Count <= 0)
                return;

            // Help pages always use model1.html under the site type's Help model folder. The
            // output folder comes from helpfolder or defaults to "/Mobile/Mhelps/".
            string templatePath = "/Mobile/Template/" + MobileConfig.MWebType + "/Model/Help/model1.html";
            string path = MyTool.GetNotNullOrEmpty(MyTool.GetMobileGlobal("helpfolder"), "/Mobile/Mhelps/");

            foreach (VW_Help model in lists)
            {
                if (!string.IsNullOrEmpty(model.URL))
                {
                    // A help row with its own URL has that URL copied into MobilePage and is not
                    // rendered.
                    DbSession.Default.Update<tbHelp>(tbHelp._.MobilePage, model.URL, tbHelp._.ID == model.ID);
                }
                else
                {
                    if (!Directory.Exists(IOUtls.GetMapPath(path)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(path));

                    // A null MobilePage becomes "", so the length test below cannot throw.
                    model.MobilePage = model.MobilePage == null ? "" : model.MobilePage;
                    //生成到指定目录时，自定义生成的文件名，此参数由表InputList调用生成html文件时产生
                    if (model.MobilePage.Length > 10)
                    {
                        temppathname = model.MobilePage.Substring(0, model.MobilePage.LastIndexOf("/") + 1);
                        folderFilename = StringUtls.SubmitString(model.MobilePage, temppathname, ".html");
                        if (htmlFillName.Length > 0)
                        {
                            string p = path + htmlFillName;
                            // Here the caller's name replaces the reused one only when folder plus
                            // name differs from the stored MobilePage. With folder
                            // "/Mobile/Mhelps/", name "a.html" and MobilePage
                            // "/Mobile/Mhelps/a.html", the SubmitString result is kept.
                            if (!p.Equals(model.MobilePage))
                            {
                                folderFilename = htmlFillName.Replace(".html", string.Empty);
                            }
                        }
                    }
                    else
                    {
                        temppathname = path;
                        //文件名为空时自动生成
                        if (htmlFillName.Length.Equals(0))
                            folderFilename = "helps-" + StringUtls.Random(4, StringUtls.RandomStringMode.Num) + DateTime.Now.ToString("HHmmss") + j.ToString();
                        else
                            folderFilename = htmlFillName.Replace(".html", string.Empty);

                    }

                    if (!string.IsNullOrEmpty(folderFilename))
                    {
                        // WriteHelpHtml saves MobilePage itself, so its return value is not used
                        // here.
                        WriteHelpHtml(model, templatePath, path, folderFilename);
                        j++;
                    }
                }
            }
        }

        /// <summary>
        /// 按模板页生成HTMl页面
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="templatePath"></param>
        /// <param name="folderPath"></param>
        /// <param name="htmlFillName"></param>
        /// <returns></returns>
        public static string WriteHelpHtml(VW_Help model, string templatePath, string folderPath, string htmlFillName)
        {
            if (MobileConfig.MEnableMobile != "true" || !OConfig2.SMTP.IsSyncMobile)
                return "";
            if (model == null || string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }

            string returnName = "";
            //模板中可能存在的数据标签
            ArrayList RepeterTags = new ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Works like WriteProjectHtml for ColumnType.Help, with {$Prev$} as the only optional
            // block the template can request.
            ColumnType columnType = IXTEZO.Web.API.ColumnType.Help;

            DataRow dataRow = IXTEZO.Web.Tools.CreateHTML.FillDataRow(model);
            VelocityContext context = CreateHTML.SetDictionary(dic, columnType, dataRow);

            //自定义输出
            bool b = true;
            Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool> temp = NVTools.NTools.GetDelegateByKey<Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool>>("WriteHtml");
            if (temp != null)
            {
                temp(columnType, dic, dataRow, context, true);
                //查看是否要输入
                b = !dic.ContainsKey("nohtml");
            }

            if (b)
            {
                templatePath = dic["templatepath"];
                htmlFillName = htmlFillName.Replace(".html", string.Empty);

                string content = dic["html"];
                if (content.Contains("{$Prev$}"))
                    OnTheNext(dic, columnType, dataRow);

                IXTEZO.Web.Tools.CreateHTML.WriteFiles(dic, columnType, dataRow, context, folderPath, templatePath, htmlFillName, true);
                returnName = dic["FirstPage"];//首页名称

                if (!string.IsNullOrEmpty(returnName) && !returnName.EndsWith("ixtezo_preview.html"))
                    DbSession.Default.Update<tbHelp>(tbHelp._.MobilePage, returnName, tbHelp._.ID == model.ID);
            }
            return returnName;
        }

        #endregion


        #region 新闻


        /// <summary>
        /// 生成文章移动端
        /// </summary>
        /// <param name="helpId"></param>
        /// <param name="targetFileName"></param>
        public static void CreateMArticleHtml(int helpId, string targetFileName)
        {
            // Mobile-only articles need just the mobile switch, not IsSyncMobile. They always go
            // to "/Mobile/Articles/".
            if (MobileConfig.MEnableMobile != "true")
                return;
            string folderFilename = "";
            string temppathname = "";
            string htmlFillName = "";
            
            int j = 1;
            htmlFillName = targetFileName;

            IList<VW_MArticle> lists = DbSession.Default.From<VW_MArticle>().Where(VW_MArticle._.ID == helpId).OrderBy(VW_MArticle._.InputTime.Desc).ToList();
            if (lists.Count <= 0)
                return;
            string path = "/Mobile/Articles/";
            string templatePath = "";
            foreach (VW_MArticle model in lists)
            {
                // The template follows the row's PageModel under the News model folder, falling
                // back to model1.html. WriteMArticleHtml replaces it with the path SetDictionary
                // resolves.
                if (!string.IsNullOrEmpty(model.PageModel))
                    templatePath = "/Mobile/Template/" + MobileConfig.MWebType + "/Model/News/" + model.PageModel + ".html";
                else
                    templatePath = "/Mobile/Template/" + MobileConfig.MWebType + "/Model/News/model1.html";

                if (!string.IsNullOrEmpty(model.URL))
                {
                    // An article row with its own URL has that URL copied into MobilePage and is
                    // not rendered.
                    DbSession.Default.Update<tbMArticle>(tbMArticle._.MobilePage, model.URL, tbMArticle._.ID == model.ID);
                }
                else
                {
                    //生成到指定目录时，自定义生成的文件名，此参数由表InputList调用生成html文件时产生
                    if (!Directory.Exists(IOUtls.GetMapPath(path)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(path));
                    // A null MPageURL becomes "", so the length test cannot throw. Only addresses
                    // longer than ten characters are treated as a stored page to reuse.
                    model.MPageURL = model.MPageURL == null ? "" : model.MPageURL;
                    if (model.MPageURL.Length > 10)
                    {
                        temppathname = model.MPageURL.Substring(0, model.MPageURL.LastIndexOf("/") + 1);
                        folderFilename = StringUtls.SubmitString(model.MPageURL, temppathname, ".html");
                        if (htmlFillName.Length > 0)
                        {
                            string p = path + htmlFillName;

                            // The caller's name wins unless folder plus name equals the stored
                            // MPageURL, in which case the SubmitString result is kept.
                            if (!p.Equals(model.MPageURL))
                            {
                                folderFilename = htmlFillName.Replace(".html", string.Empty);
                            }
                        }
                    }
                    else
                    {
                        temppathname = path;
                        //文件名为空时自动生成
                        if (htmlFillName.Length.Equals(0))
                            folderFilename = "news-" + StringUtls.Random(4, StringUtls.RandomStringMode.Num) + DateTime.Now.ToString("HHmmss") + j.ToString();
                        else
                            folderFilename = htmlFillName.Replace(".html", string.Empty);

                    }

                    if (!string.IsNullOrEmpty(folderFilename))
                    {
                        // WriteMArticleHtml updates MobilePage itself, so the returned address is
                        // not needed here.
                        WriteMArticleHtml(model, templatePath, path, folderFilename);
                        j++;
                    }
                }
            }
        }

        public static string WriteMArticleHtml(VW_MArticle model, string templatePath, string folderPath, string htmlFillName)
        {
            if (MobileConfig.MEnableMobile != "true")
                return "";
            if (model == null || string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }

            string returnName = "";
            //模板中可能存在的数据标签
            ArrayList RepeterTags = new ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The column type comes from the article's column: the cached vw_marticlecolumn rows
            // are filtered by ID, and the first match's expandName is mapped through
            // GetColumnTypeByString. A column that is not found gives "" to the mapping.
            DataRow[] rowsc = AdminTools.GetColumsByCacheByOrderBySID("vw_marticlecolumn").Select("id=" + model.ColumnID);
            string expandname = (rowsc == null || rowsc.Length == 0) ? "" : rowsc[0]["expandName"].ToString();
            ColumnType columnType = MAdminTools.GetColumnTypeByString(expandname);

            DataRow dataRow = IXTEZO.Web.Tools.CreateHTML.FillDataRow(model);
            VelocityContext context = CreateHTML.SetDictionary(dic, columnType, dataRow);

            // There is no WriteHtml hook for this kind; the template path and text are taken
            // straight from what SetDictionary added.
            templatePath = dic["templatepath"];
            htmlFillName = htmlFillName.Replace(".html", string.Empty);
            string content = dic["html"];
            // Related, recommended-product and recommended-article blocks are each built only when
            // their placeholder appears in the template text.
            if (content.Contains("{$RelevantArticle$}"))
                dic.Add("RelevantArticle", GetRelevantMArticle(model));
            if (content.Contains("{$divConmadProduct$}"))
                dic.Add("divConmadProduct", GetCommandMProduct(model));
            if (content.Contains("{$cntrCommandArticle$}"))
                dic.Add("cntrCommandArticle", GetLastMArticle());
            // For mobile articles, {$backUrl$} is the trigger for OnTheNext, which adds Prev and
            // Next.
            if (content.Contains("{$backUrl$}"))
                IXTEZO.Web.Tools.CreateHTML.OnTheNext(dic, columnType, dataRow);

            IXTEZO.Web.Tools.CreateHTML.WriteFiles(dic, columnType, dataRow, context, folderPath, templatePath, htmlFillName, true);
            returnName = dic["FirstPage"];//首页名称

            // Preview renders do not update the stored MobilePage; every other result is written
            // to it.
            if (!returnName.EndsWith("ixtezo_preview.html"))
            {
                DbSession.Default.Update<tbMArticle>(tbMArticle._.MobilePage, returnName, tbMArticle._.ID == model.ID);
            }
            return returnName;
        }


        public static string GetRelevantMArticle(VW_MArticle model)
        {
            // ProcessTemplate repeats the part between <$Foreach$> and <$EndForeach$> once per
            // row, filling MPageUrl and Title, so each related article becomes a link prefixed
            // with SiteDomain.
            string BVTemplate = "<$Foreach$><a target='_blank' href='" + OConfig.Common.SiteDomain + "{$MPageUrl$}' title='{$Title$}'>{$Title$}</a><$EndForeach$>";

            string fields = ComUtls.GetFields(false, VW_MArticle._.ID, VW_MArticle._.ShowTime, VW_MArticle._.sid, VW_MArticle._.Title, VW_MArticle._.MPageURL, VW_MArticle._.PageURL);
            string tags = string.Empty;
            // Tags are the article's own Tag when it is not ""; otherwise the column's DefaultTag,
            // or "" when the column row is missing.
            if (model != null)
            {
                if (model.Tag != "")
                {
                    tags = model.Tag;
                }
                else
                {
                    var m = DbSession.Default.Get<VW_MArticleColumn>(VW_MArticleColumn._.ID == model.ColumnID);
                    if (m != null)
                    {
                        tags = m.DefaultTag;
                    }
                }
            }
            // GetRelevants is asked for 5 VW_MArticle rows matching the tags, given the article's
            // ID and the selected field list. The heading and list markup are emitted only when at
            // least one row comes back.
            DataTable dt = IXTEZO.Tools.MyTool.GetRelevants("VW_MArticle", tags, model.ID, fields, 5);
            StringBuilder sbtRet = new StringBuilder();
            if (dt != null && dt.Rows.Count > 0)
            {
                // The Chinese heading shows model.Tag inside a strong element; the English heading
                // is a fixed label.
                sbtRet.AppendFormat("<a href=\"#\" class=\"s-wc\"><h2 class=\"m-tit z-spe\">{0}</h2></a>"
                    , AdminTools.IsEn ? "Related information" : ("<f" + "ont>关于“</f" + "ont><strong class=\"xg\">{$Tag$}</strong><f" + "ont>”的相关资讯").Replace("{$Tag$}", model.Tag));
                sbtRet.Append("<p class=\"list\">");
                sbtRet.Append(IXTEZO.BLL.Template.ProcessTemplate(BVTemplate, dt));
                sbtRet.Append("</p>");
            }
            if (dt != null)
            {
                dt.Dispose();
            }
            return sbtRet.ToString();
        }


        private static string GetCommandMProduct(VW_MArticle model)
        {
            StringBuilder mainHtml = new StringBuilder();
            // Candidates are recommended, enabled mobile products, ordered by OrderID ascending
            // and then by newest ID.
            WhereClip wc = VW_MProduct._.isCommend == true & VW_MProduct._.Enable == true;
            OrderByClip ob = VW_MProduct._.OrderID.Asc & VW_MProduct._.ID.Desc;
            Field[] fields = new Field[] { VW_MProduct._.ID, VW_MProduct._.MPageURL, VW_MProduct._.Title, VW_MProduct._.PhotoPath, VW_MProduct._.Width, VW_MProduct._.Height, VW_MProduct._.MobilePath };

            string templ1 = "<a href='{0}' title='{1}'><img src='{2}' width='130' height='{3}' alt='{1}' title='{1}'>{1}</a>";
            // PageModel "model1" gets up to 4 products laid out two per paragraph. Other models
            // get up to 3 in a single "hot" paragraph.
            if (model.PageModel == "model1")
            {
                DataTable dt = DbSession.Default.From<VW_MProduct>().Where(wc).OrderBy(ob).Select(fields).ToDataTable(4);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // This layout uses PhotoPath exactly as stored, with no no-picture
                        // fallback.
                        string imgpath = dt.Rows[i]["PhotoPath"].ToString();
                        // Even indexes open a <p> and odd indexes close it. With an odd count, the
                        // last item gets a <p> of its own. Three rows give <p>a b</p><p>c</p>;
                        // four give <p>a b</p><p>c d</p>.
                        if (dt.Rows.Count % 2 == 0)
                        {
                            if ((i % 2 == 0))
                            {
                                mainHtml.Append("<p>").AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgpath, dt.Rows[i]["Height"]);
                            }
                            else
                            {
                                mainHtml.AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgpath, dt.Rows[i]["Height"]).Append("</p>");
                            }
                        }
                        else
                        {
                            if (i == dt.Rows.Count - 1)
                            {
                                mainHtml.Append("<p>").AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgpath, dt.Rows[i]["Height"]).Append("</p>");
                            }
                            else if ((i % 2 == 0))
                            {
                                mainHtml.Append("<p>").AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgpath, dt.Rows[i]["Height"]);
                            }
                            else
                            {
                                mainHtml.AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgpath, dt.Rows[i]["Height"]).Append("</p>");
                            }
                        }
                    }
                }
                dt.Dispose();
                return mainHtml.ToString();
            }
            else
            {
                DataTable dt = DbSession.Default.From<VW_MProduct>().Where(wc).OrderBy(ob).Select(fields).ToDataTable(3);
                mainHtml.Append("<p class=\"hot\">");
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string imgpath = dt.Rows[i]["PhotoPath"] == null ? "" : dt.Rows[i]["PhotoPath"].ToString();
                        string nopic = "/Mobile/Images/Common/nopic.jpg";
                        // GetNotNullOrEmpty is given nopic as the alternative for an empty
                        // PhotoPath.
                        string imgurl = IXTEZO.Tools.MyTool.GetNotNullOrEmpty(imgpath, nopic);
                        mainHtml.AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]);
                    }
                }
                dt.Dispose();
                mainHtml.Append("</p>");
                return mainHtml.ToString();
            }
        }
        private static string GetLastMArticle()
        {
            // Selects up to 5 recommended, enabled mobile articles whose ShowTime has passed. ID
            // descending comes first in the ordering, so OrderID only orders rows with equal IDs.
            WhereClip wc = VW_MArticle._.Enable == true & VW_MArticle._.ShowTime < DateTime.Now & VW_MArticle._.isCommend == true;
            OrderByClip ob = VW_MArticle._.ID.Desc & VW_MArticle._.OrderID.Asc;
            Field[] fields = new Field[]{VW_MArticle._.ID,VW_MArticle._.PageURL,VW_MArticle._.Title,VW_MArticle._.ShowTime,VW_MArticle._.MPageURL};
            DataTable dt = DbSession.Default.From<VW_MArticle>().Where(wc).OrderBy(ob).Select(fields).ToDataTable(5);
            // Each link is SiteDomain plus the row's MPageURL, opening in a new window.
            string templ = "<$Foreach$><a href='" + OConfig.Common.SiteDomain + "{$MPageURL$}' target='_blank'>{$Title$}</a><$EndForeach$>";
            string returnstr = IXTEZO.BLL.Template.ProcessTemplate(templ, dt);
            dt.Dispose();
            return returnstr;
        }


        /// <summary>
        /// HTML 新闻
        /// </summary>
        /// <param name="prodId"></param>
        /// <param name="targetFileName"></param>
        public static void CreateNewsHtml(int helpId, string targetFileName)
        {
            // News pages need the mobile switch and IsSyncMobile, like projects and help pages.
            if (MobileConfig.MEnableMobile != "true" || !OConfig2.SMTP.IsSyncMobile)
                return;
            string folderFilename = "";
            string temppathname = "";
            string htmlFillName = "";
            int j = 1;
            htmlFillName = targetFileName;

            IList<VW_News> lists = DbSession.Default.From<VW_News>().Where(VW_News._.ID == helpId).OrderBy(VW_News._.InputTime.Desc).ToList();
            if (lists.Count <= 0)
                return;

            // The output folder comes from the newsfolder setting or defaults to
            // "/Mobile/MArticles/".
            string path = MyTool.GetNotNullOrEmpty(MyTool.GetMobileGlobal("newsfolder"), "/Mobile/MArticles/");
            string templatePath = "";

            foreach (VW_News model in lists)
            {
                //生成首页 
                if (!string.IsNullOrEmpty(model.PageModel))
                    templatePath = "/Mobile/Template/" + MobileConfig.MWebType + "/Model/News/" + model.PageModel + ".html";
                else
                    templatePath = "/Mobile/Template/" + MobileConfig.MWebType + "/Model/News/model1.html";

                if (!string.IsNullOrEmpty(model.URL))
                {
                    // A news row with its own URL has that URL copied into MobilePage and is not
                    // rendered.
                    DbSession.Default.Update<tbNews>(tbNews._.MobilePage, model.URL, tbNews._.ID == model.ID);
                }
                else
                {
                    //生成到指定目录时，自定义生成的文件名，此参数由表InputList调用生成html文件时产生
                    if (!Directory.Exists(IOUtls.GetMapPath(path)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(path));
                    model.MPageURL = model.MPageURL == null ? "" : model.MPageURL;

                    if (model.MPageURL.Length > 10)
                    {
                        temppathname = model.MPageURL.Substring(0, model.MPageURL.LastIndexOf("/") + 1);
                        folderFilename = StringUtls.SubmitString(model.MPageURL, temppathname, ".html");
                        if (htmlFillName.Length > 0)
                        {
                            string p = path + htmlFillName;

                            // The caller's name wins unless folder plus name equals the stored
                            // MPageURL.
                            if (!p.Equals(model.MPageURL))
                            {
                                folderFilename = htmlFillName.Replace(".html", string.Empty);
                            }
                        }
                    }
                    else
                    {
                        temppathname = path;
                        //文件名为空时自动生成
                        if (htmlFillName.Length.Equals(0))
                            folderFilename = "news-" + StringUtls.Random(4, StringUtls.RandomStringMode.Num) + DateTime.Now.ToString("HHmmss") + j.ToString();
                        else
                            folderFilename = htmlFillName.Replace(".html", string.Empty);

                    }

                    if (!string.IsNullOrEmpty(folderFilename))
                    {
                        WriteNewsHtml(model, templatePath, path, folderFilename);
                        j++;
                    }
                }
            }
        }

        public static string WriteNewsHtml(VW_News model, string templatePath, string folderPath, string htmlFillName)
        {
            if (MobileConfig.MEnableMobile != "true" || !OConfig2.SMTP.IsSyncMobile)
                return "";
            if (model == null || string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }

            string returnName = "";
            //模板中可能存在的数据标签
            ArrayList RepeterTags = new ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // ColumnType.News selects the news column tree, title settings and detail template in
            // SetDictionary.
            ColumnType columnType = IXTEZO.Web.API.ColumnType.News;

            DataRow dataRow = IXTEZO.Web.Tools.CreateHTML.FillDataRow(model);
            VelocityContext context = CreateHTML.SetDictionary(dic, columnType, dataRow);

            //自定义输出
            bool b = true;
            Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool> temp = NVTools.NTools.GetDelegateByKey<Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool>>("WriteHtml");
            if (temp != null)
            {
                temp(columnType, dic, dataRow, context, true);
                //查看是否要输入
                b = !dic.ContainsKey("nohtml");
            }

            if (b)
            {
                templatePath = dic["templatepath"];
                htmlFillName = htmlFillName.Replace(".html", string.Empty);
                string content = dic["html"];
                // Related news, recommended products or projects, recommended news and
                // previous/next links are each built only when the template text shows their
                // placeholder.
                if (content.Contains("{$RelevantArticle$}"))
                    dic.Add("RelevantArticle", GetRelevantArticle(model));
                if (content.Contains("{$divConmadProduct$}"))
                    dic.Add("divConmadProduct", GetCommandProduct(model));
                if (content.Contains("{$cntrCommandArticle$}"))
                    dic.Add("cntrCommandArticle", GetLastArticle());
                if (content.Contains("{$Prev$}"))
                    OnTheNext(dic, columnType, dataRow);

                IXTEZO.Web.Tools.CreateHTML.WriteFiles(dic, columnType, dataRow, context, folderPath, templatePath, htmlFillName, true);
                returnName = dic["FirstPage"];//首页名称

                // As for other kinds, empty and preview results leave the stored MobilePage alone.
                if (!string.IsNullOrEmpty(returnName) && !returnName.EndsWith("ixtezo_preview.html"))
                    DbSession.Default.Update<tbNews>(tbNews._.MobilePage, returnName, tbNews._.ID == model.ID);
            }
            return returnName;
        }

        public static string GetRelevantArticle(VW_News model)
        {
            // Each related row becomes a link built from SiteDomain and its MPageUrl, titled with
            // its Title.
            string BVTemplate = "<$Foreach$><a target='_blank' href='" + OConfig.Common.SiteDomain + "{$MPageUrl$}' title='{$Title$}'>{$Title$}</a><$EndForeach$>";
            string fields = ComUtls.GetFields(false, VW_News._.ID, VW_News._.ShowTime, VW_News._.sid, VW_News._.Title, VW_News._.MPageURL, VW_News._.PageURL);
            string tags = string.Empty;
            if (model != null)
            {
                if (model.Tag != "")
                {
                    tags = model.Tag;
                }
                else
                {
                    // With no Tag on the news row, the tags fall back to its column's DefaultTag.
                    var m = DbSession.Default.Get<VW_NewsColumn>(VW_NewsColumn._.ID == model.ColumnID);
                    if (m != null)
                    {
                        tags = m.DefaultTag;
                    }
                }
            }
            // Up to 5 related news rows are requested; the rendered list is used only when rows
            // came back, wrapped in the heading and a list paragraph.
            DataTable dt = BLL.Site.GetRelevantNewss(tags, model.ID, fields, 5);
            string str = BLL.Template.ProcessTemplate(BVTemplate, dt);
            StringBuilder sbtRet = new StringBuilder();
            if (dt !=null && dt.Rows.Count > 0)
            {
                sbtRet.AppendFormat("<a href=\"#\" class=\"s-wc\"><h2 class=\"m-tit z-spe\">{0}</h2></a>"
                    , AdminTools.IsEn ? "Related information" : ("<f" + "ont>关于“</f" + "ont><strong class=\"xg\">{$Tag$}</strong><f" + "ont>”的相关资讯").Replace("{$Tag$}", model.Tag));
                sbtRet.Append("<p class=\"list\">");
                sbtRet.Append(str);
                sbtRet.Append("</p>");
            }
            if (dt != null)
            {
                dt.Dispose();
            }
            return sbtRet.ToString();
        }


        private static string GetCommandProduct(VW_News model)
        {
            // ProfitModel decides products versus projects. "project" selects projects and any
            // other non-empty value selects products. An empty setting selects projects only when
            // IsProduct is false, meaning no /Product/ folder exists.
            string bx = MyTool.GetMobileGlobal("ProfitModel");
            bool bb = false;
            if (string.IsNullOrEmpty(bx)) bb = !IsProduct; else bb = bx.Equals("project");
            

            StringBuilder mainHtml = new StringBuilder();
            string templ1 = "<a href='{0}' title='{1}'><img src='{2}' width='130' height='{3}' alt='{1}' title='{1}'>{1}</a>";
            if (!bb)
            {
                WhereClip wcProduct = VW_Product._.isCommend == true & VW_Product._.Enable == true;
                OrderByClip obProduct = VW_Product._.OrderID.Asc & VW_Product._.ID.Desc;
                Field[] fieldsProduct = new Field[] { VW_Product._.ID, VW_Product._.MPageURL, VW_Product._.Title, VW_Product._.PhotoPath, VW_Product._.Width, VW_Product._.Height, VW_Product._.MobilePath };
                // As in the mobile product variant, "model1" shows up to 4 items two per paragraph
                // and other models show up to 3 in one "hot" paragraph.
                if (model.PageModel == "model1")
                {
                    DataTable dt = DbSession.Default.From<VW_Product>().Where(wcProduct).OrderBy(obProduct).Select(fieldsProduct).ToDataTable(4);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string imgurl;
                            // MobilePath is compared after ToString, and a DBNull value prints as
                            // "", so it also falls through to the image derived from PhotoPath,
                            // width and height.
                            if (dt.Rows[i]["MobilePath"].ToString() == "")
                            {
                                string imgpath = dt.Rows[i]["PhotoPath"] == null ? "" : dt.Rows[i]["PhotoPath"].ToString();
                                string nopic = "/Mobile/Images/Common/nopic.jpg";
                                imgurl = imgpath == "" ? nopic : string.Format("/Mobile{0}_{1}X{2}.jpg", imgpath, dt.Rows[i]["Width"], dt.Rows[i]["Height"]);
                            }
                            else
                            {
                                imgurl = dt.Rows[i]["MobilePath"].ToString();
                            }
                            if (dt.Rows.Count % 2 == 0)
                            {
                                if ((i % 2 == 0))
                                {
                                    mainHtml.Append("<p>").AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]);
                                }
                                else
                                {
                                    mainHtml.AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]).Append("</p>");
                                }
                            }
                            else
                            {
                                if (i == dt.Rows.Count - 1)
                                {
                                    mainHtml.Append("<p>").AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]).Append("</p>");
                                }
                                else if ((i % 2 == 0))
                                {
                                    mainHtml.Append("<p>").AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]);
                                }
                                else
                                {
                                    mainHtml.AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]).Append("</p>");
                                }
                            }
                        }
                    }
                    dt.Dispose();
                    return mainHtml.ToString();
                }
                else
                {
                    // This layout ignores MobilePath and always derives the image from PhotoPath,
                    // or uses the no-picture image.
                    DataTable dt = DbSession.Default.From<VW_Product>().Where(wcProduct).OrderBy(obProduct).Select(fieldsProduct).ToDataTable(3);
                    mainHtml.Append("<p class=\"hot\">");
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string imgpath = dt.Rows[i]["PhotoPath"] == null ? "" : dt.Rows[i]["PhotoPath"].ToString();
                            string nopic = "/Mobile/Images/Common/nopic.jpg";
                            string imgurl = imgpath == "" ? nopic : string.Format("/Mobile{0}_{1}X{2}.jpg", imgpath, dt.Rows[i]["Width"], dt.Rows[i]["Height"]);
                            mainHtml.AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]);
                        }
                    }
                    mainHtml.Append("</p>");
                    dt.Dispose();
                    return mainHtml.ToString();
                }
            }
            else
            {
                // The project branch repeats the product logic against VW_Project, with the same
                // filters, ordering, limits and image rules.
                WhereClip wcProject = VW_Project._.isCommend == true & VW_Project._.Enable == true;
                OrderByClip obProject = VW_Project._.OrderID.Asc & VW_Project._.ID.Desc;
                Field[] fieldsProject = new Field[] { VW_Project._.ID, VW_Project._.MPageURL, VW_Project._.Title, VW_Project._.PhotoPath, VW_Project._.Width, VW_Project._.Height, VW_Project._.MobilePath };
                if (model.PageModel == "model1")
                {
                    DataTable dt = DbSession.Default.From<VW_Project>().Where(wcProject).OrderBy(obProject).Select(fieldsProject).ToDataTable(4);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string imgurl;
                            if (dt.Rows[i]["MobilePath"].ToString() == "")
                            {
                                string imgpath = dt.Rows[i]["PhotoPath"] == null ? "" : dt.Rows[i]["PhotoPath"].ToString();
                                string nopic = "/Mobile/Images/Common/nopic.jpg";
                                imgurl = imgpath == "" ? nopic : string.Format("/Mobile{0}_{1}X{2}.jpg", imgpath, dt.Rows[i]["Width"], dt.Rows[i]["Height"]);

                            }
                            else
                            {
                                imgurl = dt.Rows[i]["MobilePath"].ToString();
                            }
                            if (dt.Rows.Count % 2 == 0)
                            {
                                if ((i % 2 == 0))
                                {
                                    mainHtml.Append("<p>").AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]);
                                }
                                else
                                {
                                    mainHtml.AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]).Append("</p>");
                                }
                            }
                            else
                            {
                                if (i == dt.Rows.Count - 1)
                                {
                                    mainHtml.Append("<p>").AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]).Append("</p>");
                                }
                                else if ((i % 2 == 0))
                                {
                                    mainHtml.Append("<p>").AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]);
                                }
                                else
                                {
                                    mainHtml.AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]).Append("</p>");
                                }
                            }
                        }
                    }
                    dt.Dispose();
                    return mainHtml.ToString();
                }
                else
                {
                    DataTable dt = DbSession.Default.From<VW_Project>().Where(wcProject).OrderBy(obProject).Select(fieldsProject).ToDataTable(3);
                    mainHtml.Append("<p class=\"hot\">");
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string imgpath = dt.Rows[i]["PhotoPath"] == null ? "" : dt.Rows[i]["PhotoPath"].ToString();
                            string nopic = "/Mobile/Images/Common/nopic.jpg";
                            string imgurl = imgpath == "" ? nopic : string.Format("/Mobile{0}_{1}X{2}.jpg", imgpath, dt.Rows[i]["Width"], dt.Rows[i]["Height"]);
                            mainHtml.AppendFormat(templ1, dt.Rows[i]["MPageURL"], dt.Rows[i]["title"], imgurl, dt.Rows[i]["Height"]);
                        }
                    }
                    mainHtml.Append("</p>");
                    dt.Dispose();
                    return mainHtml.ToString();
                }
            }
        }

        private static string GetLastArticle()
        {
            // Selects up to 5 recommended, enabled news rows already shown; ordering by ID
            // descending first makes OrderID matter only for equal IDs.
            WhereClip wc = VW_News._.Enable == true & VW_News._.ShowTime < DateTime.Now & VW_News._.isCommend == true;
            OrderByClip ob = VW_News._.ID.Desc & VW_News._.OrderID.Asc;
            Field[] fields = new Field[]{VW_News._.ID,VW_News._.PageURL,VW_News._.Title,VW_News._.ShowTime,VW_News._.MPageURL};
            DataTable dt = DbSession.Default.From<VW_News>().Where(wc).OrderBy(ob).Select(fields).ToDataTable(5);
            string templ = "<$Foreach$><a href='" + OConfig.Common.SiteDomain + "{$MPageURL$}' target='_blank'>{$Title$}</a><$EndForeach$>";
            string returnstr = IXTEZO.BLL.Template.ProcessTemplate(templ, dt);
            dt.Dispose();
            return returnstr;
        }


        /// <summary>
        /// 获取模板页面
        /// </summary>
        private static string GetHeaderHtml()
        {
            // The parameterless form delegates with ColumnType.News.
            return GetHeaderHtml(ColumnType.News);
        }

        /// <summary>
        /// 获取模板页面
        /// </summary>
        private static string GetHeaderHtml(ColumnType type)
        {
            // Uses a fresh context, so the header sees only what GetVelocityContext provides and
            // no page values such as pagetitle.
            VelocityContext Context = NVTempHelp.GetVelocityContext();
            return NVTempHelp.GetHtmlByString("#parses(\"$mtemppath/Common/Header.html\")", Context);
        }

        /// <summary>
        /// 获取模板页面
        /// </summary>
        private static string GetFooterHtml()
        {
            // The footer is rendered the same way, from $mtemppath/Common/Footer.html with a fresh
            // context.
            VelocityContext Context = NVTempHelp.GetVelocityContext();
            return NVTempHelp.GetHtmlByString("#parses(\"$mtemppath/Common/Footer.html\")", Context);
        }

        private static void GetShareCode(string message, string htmlFillName, Dictionary<string, string> dic, ColumnType type)
        {
            string siteDomain = OConfig.Common.SiteDomain.StartsWith("http") ? OConfig.Common.SiteDomain : "http://" + OConfig.Common.SiteDomain;
            string url = "";
            // The folder in the shared URL depends on the type. Types not listed leave url as "",
            // so their links carry no page address.
            if (type == ColumnType.News)
            {
                url = ComUtls.UrlEncode(string.Format("{0}/Mobile/mArticles/{1}", siteDomain, htmlFillName));
            }
            else if (type == ColumnType.Product)
            {
                url = ComUtls.UrlEncode(string.Format("{0}/Mobile/mProducts/{1}", siteDomain, htmlFillName));
            }
            else if (type == ColumnType.MAgent || type == ColumnType.MArticle || type == ColumnType.MHelp)
            {
                url = ComUtls.UrlEncode(string.Format("{0}/Mobile/Articles/{1}", siteDomain, htmlFillName));
            }
            else if (type == ColumnType.MProduct || type == ColumnType.MProject)
            {
                url = ComUtls.UrlEncode(string.Format("{0}/Mobile/Products/{1}", siteDomain, htmlFillName));
            }
            // The message and URL are encoded and placed into three links under ShareSina, ShareQz
            // and ShareWeibo; the third joins message and URL into one msg value. These are added
            // with Add, so the caller must remove them before the next page, as WriteFiles does.
            string msg = ComUtls.UrlEncode(message);
            string shareUrl = string.Format("http://www.jiathis.com/send/?webid=tsina&url={0}&title={1}", url, msg);
            dic.Add("ShareSina", shareUrl);
            shareUrl = string.Format("http://sns.qzone.qq.com/cgi-bin/qzshare/cgi_qzshare_onekey?url={0}&summary={1}&title={1}", url, msg);
            dic.Add("ShareQz", shareUrl);
            shareUrl = string.Format("http://ti.3g.qq.com/open/s?vt=5&aid=share&sbid=YOUR_SBID&g_ut=3&msg={0}&return={1}", msg + url, url);
            dic.Add("ShareWeibo", shareUrl);
        }


        #endregion


        #region 通用



        /// <summary>
        /// Cached result of the /Product/ folder check; null means it has not been checked yet.
        /// </summary>
        static private bool? IsProduct_ = null;
        static public bool IsProduct
        {
            get
            {
                // The folder check runs only on the first read, so a folder created or removed
                // later is not noticed while the static value lives.
                if (IsProduct_ == null)
                {
                    string path = IOUtls.GetMapPath("/Product/");
                    IsProduct_ = (Directory.Exists(path));
                }

                // true.Equals compares against the boxed nullable and yields true only for a
                // stored true.
                return true.Equals(IsProduct_);
            }
        }
        /// <summary>
        /// Builds the shared state for one detail page. It fills dic with site settings and row
        /// fields, derives the title and meta values into the returned context, loads the mobile
        /// detail template into "html" and its path into "templatepath", and adds header, loc and
        /// footer entries the template asks for. Every column read below must exist, because the
        /// DataRow indexer throws for a missing column.
        /// </summary>
        public static VelocityContext SetDictionary(Dictionary<string, string> dic, ColumnType type, DataRow row)
        {
            HttpContext context = HttpContext.Current;

            VelocityContext Context = NVTempHelp.GetVelocityContext();
            // An optional ICreateHTML class named by the CreateHtmlClass setting is created. It
            // may add entries first through SetDictionaryBefore, but must not use keys added
            // below, since Dictionary.Add throws ArgumentException on a duplicate key.
            ICreateHTML a2 = NVTools.NTools.GetInstance(typeof(ICreateHTML), MyTool.GetMobileGlobal("CreateHtmlClass")) as ICreateHTML;
            // Lower-case name of the type, such as "marticle" for ColumnType.MArticle. It drives
            // the tfn test, the dictionary type keys, the cateinfo setting and the default
            // template name.
            string typename = type.ToString().ToLower();

            MyTool.GetScripts(true);
            MyTool.GetStyles(true);

            Context.Put("isDetailed", true);
            Context.Put("isMobile", true);
            Context.Put("columntype", type);
            Context.Put("sid", row["SID"]);
            Context.Put("thisrow", row);
            
            if (a2 != null)
                a2.SetDictionaryBefore(dic, type,row);

            dic.Add("siteserviceurl", OConfig2.SMTP.SiteServiceURL);
            dic.Add("servicetel", OConfig.GlobalConfig.FindPinServiceTel);
            dic.Add("sitedomain", OConfig.Common.SiteDomain);
            dic.Add("sitename", OConfig.GlobalConfig.SiteName);
            dic.Add("FindPinServiceTel", OConfig.GlobalConfig.FindPinServiceTel);
            dic.Add("FindPinServiceTel_", OConfig.GlobalConfig.FindPinServiceTel_);
            dic.Add("FindFax", MobileConfig.FindMFax);
            dic.Add("FindMail", OConfig.GlobalConfig.ReceivingOrderBuiltMailAddress);
            dic.Add("FindMail_", OConfig.GlobalConfig.ReceivingLeavewordMailAddress);
            dic.Add("FindAddress", MobileConfig.FindMAddress);

            // English sites also get CompanyName and an email entry for the leave-word mailbox.
            if (AdminTools.IsEn)
            {
                dic.Add("CompanyName", OConfig.GlobalConfig.SiteName);
                dic.Add("email", OConfig.GlobalConfig.ReceivingLeavewordMailAddress);
            }
            dic.Add("WeiXin", IXTEZO.Mobile.MobileConfig.MWeiXin);     //微信
            dic.Add("WeiBo", IXTEZO.Mobile.MobileConfig.MWeiBo);       //微博
            dic.Add("Skins", IXTEZO.Mobile.MobileConfig.MWebSkins);    //主页面皮肤
           
            dic.Add("QQ", "http://wpa.qq.com/msgrd?v=3&site=" + OConfig.GlobalConfig.SiteName + "&menu=yes&uin=" + ((string.IsNullOrEmpty(OConfig.GlobalConfig.ServiceQQ1)) ? OConfig.GlobalConfig.ServiceQQ2 : OConfig.GlobalConfig.ServiceQQ1));
            dic.Add("Email", "mailto:" + OConfig.GlobalConfig.ReceivingOrderBuiltMailAddress);

            // tfn is a substring test against "product|project|mproduct|mproject". "news" gives
            // -1, so tfn is false. Product and project kinds skip author, editor, source and star
            // fields, and may instead get the image list further down.
            bool tfn = "product|project|mproduct|mproject".IndexOf(typename) > -1;

            if (!tfn)
            {
                string _Author, _AuthorURL, _Editor, _EditorURL, _Reffer, _RefferURL;
                _Author = _AuthorURL = _Editor = _EditorURL = _Reffer = _RefferURL = string.Empty;

                // Author, editor and source each become a link titled with the name when their URL
                // column is non-empty, otherwise plain text. For example, Editor "staff" with
                // EditorURL "/about.html" becomes an anchor pointing there.
                _Author = row["Authord"].ToString();
                if (!string.IsNullOrEmpty(row["AuthorURL"].ToString()))
                    _AuthorURL = "<a href=\"" + row["AuthorURL"].ToString() + "\" title='" + _Author + "'>" + _Author + "</a>";
                else
                    _AuthorURL = _Author;

                dic.Add("Author", _AuthorURL);

                _Editor = row["Editor"].ToString();
                if (!string.IsNullOrEmpty(row["EditorURL"].ToString()))
                    _EditorURL = "<a href=\"" + row["EditorURL"].ToString() + "\" title='" + _Editor + "'>" + _Editor + "</a>";
                else
                    _EditorURL = _Editor;

                dic.Add("Editor", _EditorURL);

                _Reffer = row["Reffer"].ToString();
                if (!string.IsNullOrEmpty(row["RefferURL"].ToString()))
                    _RefferURL = "<a href=\"" + row["RefferURL"].ToString() + "\" title='" + _Reffer + "'>" + _Reffer + "</a>";
                else
                    _RefferURL = _Reffer;

                dic.Add("Reffer", _RefferURL);


                // Stars is rendered as the row's number followed by a fixed suffix, so 5 gives
                // "5星级".
                dic.Add("Stars", string.Format("{0}星级", row["Stars"].ToString()));


            }
            // Double quotes in the title become full-width quotes, as in the micro page path.
            dic.Add("title", row["Title"].ToString().Replace("\"", "“"));
            dic.Add("ID", row["ID"].ToString());
            // InputTime is cast to DateTime, so a DBNull there throws InvalidCastException.
            dic.Add("InputTime", ((DateTime)row["InputTime"]).ToString("yyyy-MM-dd HH:mm:ss"));
            dic.Add("ShortDesc", row["ShortDesc"].ToString());
            dic.Add("ColumnID", row["ColumnID"].ToString());
            dic.Add("ColumnName", row["ColumnName"].ToString());
            dic.Add("SID", row["SID"].ToString());
            dic.Add("GetType", typename);
            dic.Add("type", typename);
            dic.Add("mpageurl", row["MPageURL"].ToString());

            // The row's column is looked up in this type's column tree, falling back to column 1.
            // When column 1 is used, its Title and URL in that DataRow are replaced by the type's
            // own column title and list URL.
            DataTable grdt = IXTEZO.Tools.MyTool.GetColumnTreeByColumnType(type);
            DataRow drow2 = IXTEZO.BLL.Site.GetColumnByID(grdt, (int)row["ColumnID"]);
            if (drow2 == null)
                drow2 = IXTEZO.BLL.Site.GetColumnByID(grdt, 1);
            if (drow2["ID"].ToString().Equals("1")) { drow2["Title"] = NVTools.MobileTools.GetColumnTitle(type); drow2["URL"] = NVTools.MobileTools.GetColumnTypeURL(type); }

            dic.Add("ColumnURL", IXTEZO.Tools.MyTool.GetColumnURL(drow2, type));


            //输出title,keyword,description
            #region Title,Keyword,Description


            string ppfix = OConfig.GlobalConfig.TitlePostfix;
            // An empty PageTitle is built from the {Type}TitleKeywordTemp setting or
            // "{titlekeyword}$${title}$${columntitle}", taking the title keyword from the row,
            // then the column. Keyword "Pumps", title "P200" and column "Products" give
            // "Pumps$$P200$$Products". Outer '$' is trimmed, ReplaceNoReplace runs, and each "$$"
            // becomes CreateHtmlTitleSplitor. bf marks the title as generated.
            string title = row["PageTitle"].ToString();
            bool bf = false;
            if (string.IsNullOrEmpty(title))
            {
                bf = true;

                string sstt = "";
                string os = ((object)type).ToString() + "TitleKeywordTemp";
                string temp2 = MyTool.GetNotNullOrEmpty(MyTool.GetAppWebConfig(os), "{titlekeyword}$${title}$${columntitle}");
                if (!string.IsNullOrEmpty(row["TitleKeyword"].ToString()))
                {
                    sstt = temp2.Replace("{titlekeyword}", row["TitleKeyword"].ToString()).Replace("{title}", row["Title"].ToString()).Replace("{titlepostfix}", ppfix).Replace("{columntitle}", drow2["Title"].ToString()).Trim().Trim('$');
                    sstt = IXTEZO.Web.Tools.CreateHTML.ReplaceNoReplace(sstt).Replace("$$", IXTEZO.Web.Tools.CreateHTML.CreateHtmlTitleSplitor);
                    title = sstt;
                }
                else if (!string.IsNullOrEmpty(drow2["TitleKeyword"].ToString()))
                {
                    sstt = temp2.Replace("{titlekeyword}", drow2["TitleKeyword"].ToString()).Replace("{title}", row["Title"].ToString()).Replace("{titlepostfix}", ppfix).Trim().Trim('$');
                    sstt = IXTEZO.Web.Tools.CreateHTML.ReplaceNoReplace(sstt).Replace("$$", IXTEZO.Web.Tools.CreateHTML.CreateHtmlTitleSplitor);
                    title = sstt;
                }
                else
                {
                    sstt = temp2.Replace("{title}", row["Title"].ToString()).Replace("{titlepostfix}", ppfix).Replace("{columntitle}", drow2["Title"].ToString()).Trim().Trim('$');
                    sstt = IXTEZO.Web.Tools.CreateHTML.ReplaceNoReplace(sstt).Replace("$$", IXTEZO.Web.Tools.CreateHTML.CreateHtmlTitleSplitor);
                    title = sstt;
                }
            }
            // co is TitleSplitor followed by TitlePostfix. With AddTitlePostfix on, co is appended
            // unless CreateHtmlAddTitlePostfix is "false" or the title already ends with the
            // postfix. Generated titles always get it; custom titles get it only when that setting
            // is non-empty.
            string co = NVTools.NTools.TitleSplitor + ppfix;
            if (OConfig.GlobalConfig.AddTitlePostfix)
            {
                var htppfix = MyTool.GetAppWebConfig("CreateHtmlAddTitlePostfix");
                if (!htppfix.Equals("false") && !title.EndsWith(ppfix))
                {
                    if (bf || !string.IsNullOrEmpty(htppfix))
                    {
                        title += co;
                    }
                }

                // For custom titles, unless the setting is "all", co is cut from its last
                // occurrence when PrivateSet.AddTitlePostfix is off or the setting is "all_false".
                // Custom "About us" with setting "true" and PrivateSet off becomes "About us" plus
                // co, then co is found at index 8 and removed again.
                if (!bf && !htppfix.Equals("all"))
                {
                    if (!OConfig2.PrivateSet.AddTitlePostfix || htppfix.Equals("all_false"))
                    {
                        int index = title.LastIndexOf(co);
                        if (index > 0)
                            title = title.Substring(0, index).Trim();
                    }
                }
            }
            Context.Put("pagetitle", title);

            // Keywords and description use the row's value, then the column's, then the global
            // default.
            if (!string.IsNullOrEmpty(row["MetaKeyword"].ToString()))
            {
                Context.Put("meta_keywords", row["MetaKeyword"].ToString());
            }
            else if (!string.IsNullOrEmpty(drow2["MetaKeyword"].ToString()))
            {
                Context.Put("meta_keywords", drow2["MetaKeyword"].ToString());
            }
            else
            {
                Context.Put("meta_keywords", OConfig.GlobalConfig.DefaultMetaKwd);
            }

            if (!string.IsNullOrEmpty(row["MetaDescription"].ToString()))
            {
                Context.Put("meta_description", row["MetaDescription"].ToString());
            }
            else if (!string.IsNullOrEmpty(drow2["MetaDescription"].ToString()))
            {
                Context.Put("meta_description", drow2["MetaDescription"].ToString());
            }
            else
            {
                Context.Put("meta_description", OConfig.GlobalConfig.DefaultMetaDesp);
            }





            #endregion
            //读取对应自定义详细页模板路径
            string ptemppath = string.Empty;
            // DetaiPageURL is split by AdminTools.Separate, and its second part, when present,
            // names the detail template. Otherwise typename plus "01" is used, for example
            // "news01". GetMobileDetailedPageTemp then turns the name into a path.
            string[] splits = StringUtls.Split(row["DetaiPageURL"].ToString(), AdminTools.Separate);
            if (splits != null && splits.Length > 1)
                ptemppath = splits[1];

            // Default mobile styles and scripts are registered here with GetFileName of each entry
            // as the first argument. WeiPage pages pass only the setting value itself.
            string[] styles = NVEngine.Tools.NewTools.GetMobileGlobal("DetailedPageDefaultStyle").Split(',');
            if (styles != null && styles.Length > 0)
                foreach (string s in styles)
                    NVTools.Tools.AddStyle(NVEngine.Tools.NewTools.GetFileName(s), s);
            string[] script = NVEngine.Tools.NewTools.GetMobileGlobal("DetailedPageDefaultScript").Split(',');
            if (script != null && script.Length > 0)
                foreach (string s in script)
                    NVTools.Tools.AddScript(NVEngine.Tools.NewTools.GetFileName(s), s);

            if (string.IsNullOrEmpty(ptemppath))
            {
                ptemppath = typename + "01";
            }
            ptemppath = NVTools.NTools.GetMobileDetailedPageTemp(type, ptemppath);
            string html2 = string.Empty;


            // Only a resolved path containing "index.htm" is loaded. Otherwise the type, ID and
            // DetaiPageURL are logged and html2 stays "", so every placeholder test by the callers
            // finds nothing.
            if (!string.IsNullOrEmpty(ptemppath) && ptemppath.Contains("index.htm"))
            {
                ptemppath = ptemppath.ToLower();
                string typ = (((object)type).ToString()).ToLower();
                
                // temptype is the rightmost two-digit number after "/{type}/" in the lower-cased
                // path, because \S+ is greedy. For "/t/news/style03/index.html" the group is "03",
                // trimmed to "3". Types starting with 'v' get that letter in front, giving "v3".
                Regex regex = new Regex("/" + typ + "/\\S+(0\\d{1}|\\d{2})");
                Match match = regex.Match(ptemppath);
                if (match.Success)
                {
                    string temptype = match.Groups[1].Value;
                    temptype = temptype.TrimStart(new char[]{'0'});
                    if (typ.StartsWith("v"))
                        temptype = typ[0] + temptype;
                    Context.Put("temptype", temptype);
                }
                html2 = IXTEZO.Web.Tools.CreateHTML.GetTempHtml(ptemppath);
            }
            else
            {
                Log.Error(string.Concat("手机栏目：", ((object)type).ToString(), "\r\nID：", row["ID"].ToString(), "\r\nDetaiPageURL：", row["DetaiPageURL"]));
            }

            #region 匹配Product栏目的产品组图
            // The image list is built only for product and project kinds, and only when the
            // template contains {$ImgList$}.
            if (tfn)
            {
                if (html2.IndexOf("{$ImgList$}") > -1)
                {
                    StringBuilder sb = new StringBuilder();
                    string _imgurl = "/Mobile/Images/Common/nopic_250X250.jpg";
                    string w = MobileConfig.MProductDetailW;
                    string h = MobileConfig.MProductDetailH;
                    if (type == ColumnType.Project)
                    {
                        w = MobileConfig.MProjectDetailW;
                        h = MobileConfig.MProjectDetailH;
                    }
                    // OtherPhotos is split into lines. With none, a single image uses PhotoPath as
                    // stored. Otherwise each line becomes "/Mobile" + line + "_{w}X{h}.jpg", so
                    // "/up/a" with 300 and 200 gives "/Mobile/up/a_300X200.jpg", and a blank line
                    // shows the 250X250 no-picture image. Sizes come from the project settings
                    // only for ColumnType.Project.
                    string[] markstrs = ComUtls.SplitByEnter(row["OtherPhotos"].ToString());
                    if (markstrs == null || markstrs.Length == 0)
                    {
                        // Double quotes are removed from the title before it is placed in alt and
                        // title attributes.
                        sb.Append("<img src='" + row["PhotoPath"].ToString() + "' width=\"" + w + "\" height=\"" + h + "\" alt=\"" + row["Title"].ToString().Replace("\"", "") + "\"title=\"" + row["Title"].ToString().Replace("\"", "") + "\" />");
                    }
                    else
                    {
                        for (int i = 0; i < markstrs.Length; i++)
                        {
                            string aurl = (markstrs[i] == "") ? _imgurl : "/Mobile" + markstrs[i] + "_" + w + "X" + h + ".jpg";
                            sb.Append("<img src='" + aurl + "' width=\"" + w + "\" height=\"" + h + "\" alt=\"" + row["Title"].ToString().Replace("\"", "") + "\" title=\"" + row["Title"].ToString().Replace("\"", "") + "\" />");
                        }
                    }
                    dic.Add("ImgList", sb.ToString());
                }
            }
            #endregion


            // The template text goes into "html" here; each Write method reads it back to decide
            // which optional blocks to build.
            dic.Add("html", html2);
            #region POINT + 2010-10-30
            // Folder of the resolved template, ending in '/', such as "/m/t/news/" for
            // "/m/t/news/index.html". It is exposed under three context names and as temppath.
            string ptemp = ptemppath.Substring(0, ptemppath.LastIndexOf('/') + 1);
            Context.Put("detailed_temppath", ptemp);
            Context.Put("curtemppath", ptemppath);
            Context.Put("curfolder", ptemp);
            Context.Put("mark", ((object)type).ToString().ToLower());
            Context.Put("columntitle", MyTool.GetMobileGlobal(typename + "cateinfo"));
            Context.Put("thiscolumn", drow2);
            // opagetitle keeps the row's raw PageTitle, while pagetitle holds the derived title
            // with any postfix handling applied.
            Context.Put("opagetitle", row["PageTitle"].ToString());
            dic.Add("temppath", ptemp);
            dic.Add("templatepath", ptemppath);

            // d2 maps the column name to its column URL and is exposed to templates as $dic.
            Dictionary<string, string> d2 = new Dictionary<string, string>();
            d2.Add(dic["ColumnName"], dic["ColumnURL"]);
            Context.Put("dic", d2);
            #endregion

            // The custom class gets a pass once the template, paths and row fields are in place.
            if (a2 != null)
                a2.SetDictionary(dic, type, row);

            string py;

            // When the template has {$HeaderHtml$}, the HeaderHtml setting, or the default header,
            // back-control and search-control directives, is stored. Template text before the
            // placeholder is prepended, so "<div>{$HeaderHtml$}" makes the value start with
            // "<div>".
            if (html2.IndexOf("{$HeaderHtml$}") > -1)
            {
                py = MyTool.GetMobileGlobal("HeaderHtml");
                if (string.IsNullOrEmpty(py))
                    py = "#parses(\"$mtemppath/Common/Header.html\")\r\n#parses(\"$mtemppath/Common/BackPreviousControl.html?curtype=$!columntype\")\r\n#includes(\"$mtemppath/Common/SearchControl.html\")";
                if (!html2.StartsWith("{$HeaderHtml$}"))
                    py = html2.Substring(0, html2.IndexOf("{$HeaderHtml$}")) + py;
                dic.Add("HeaderHtml", py);
            }

            // {$loc$} and {$FooterHtml$} get fixed parse directives for the shared location and
            // footer parts under $mtemppath.
            if (html2.IndexOf("{$loc$}") > -1)
            {
                py = "#parses(\"$mtemppath/Common/locl.html\")";
                dic.Add("loc", py);
            }
            if (html2.IndexOf("{$FooterHtml$}") > -1)
            {
                py = "#parses(\"$mtemppath/Common/Footer.html\")";
                dic.Add("FooterHtml", py);
            }


            // The custom class is called a second time, now with the header, loc and footer
            // entries present.
            if (a2 != null)
                a2.SetDictionary(dic, type, row);

            // Finally, a SetDictionary method on CreateHtmlTools is invoked by name with the
            // context, dic, type, row and true, after all entries above exist.
            ComUtls.InvokeMethod("CreateHtmlTools", "SetDictionary",new object[] { Context, dic, type, row, true});

            return Context;
        }

        public static void OnTheNext(Dictionary<string, string> dic, ColumnType type, DataRow row)
        {
            // The neighbour filter is the {Type}TheNext setting, or by default enabled rows whose
            // SID starts with this row's SID and whose ShowTime has passed. {sid} and {columnid}
            // are filled with single quotes doubled, so a quote stays inside the SQL string
            // literal.
            string w = MyTool.GetMobileGlobal(((object)type).ToString() + "TheNext");
            w = string.IsNullOrEmpty(w) ? "Enable=1 and sid Like'{sid}%' and ShowTime < GetDate()" : w;
            string sid = row["sid"].ToString().Replace("'", "''");
            string cid = row["columnid"].ToString().Replace("'", "''");
            w = w.Replace("{sid}", sid).Replace("{columnid}", cid);
            string _t = ((object)type).ToString().ToLower();

            // Mobile kinds share views: mproject and mproduct read vw_mproduct, and marticle,
            // mhelp and magent read vw_marticle. Other names use vw_ plus their own name, so
            // "news" reads vw_news.
            switch (_t[0])
            {
                case 'm':
                    switch (_t)
                    {
                        case "mproject":
                        case "mproduct":_t = "mproduct";break;
                        case "marticle":
                        case "mhelp":
                        case "magent":_t = "marticle"; break;
                        default:break;
                    }
                    break;
                default:break;
            }

            // Previous is the nearest lower ID and next the nearest higher ID that pass the
            // filter. With IDs 47, 49 and 52 around a row with ID 50, they are 49 and 52.
            DataTable dt = DbSession.Default.FromSql(string.Format("select top 1 PageURL,MPageURL,Title,ID from vw_{0} where {2} and ID < {1} order by ID Desc", _t,row["ID"],w)).ToDataTable();
            DataTable dt2 = DbSession.Default.FromSql(string.Format("select top 1 PageURL,MPageURL,Title,ID from vw_{0} where {2} and ID > {1} order by ID Asc", _t, row["ID"], w)).ToDataTable();


            string temp = "";
            bool b = AdminTools.IsEn;
            // A missing neighbour leaves "" in Prev or Next, so both keys are always added. A
            // second call on the same dictionary would throw on these duplicate keys.
            if (dt.Rows.Count > 0)
                temp = string.Format("<p class=\"{3}\">{0}<a href=\"{1}\" title=\"{2}\">{2}</a></p>", b ? "Previous" : "上一篇：", dt.Rows[0]["MPageURL"], dt.Rows[0]["Title"], "prevp");

            string temp2 = "";
            if (dt2.Rows.Count > 0)
                temp2 = string.Format("<p class=\"{3}\">{0}<a href=\"{1}\" title=\"{2}\">{2}</a></p>", b ? "Next" : "下一篇：", dt2.Rows[0]["MPageURL"], dt2.Rows[0]["Title"], "prevp");
            dt.Dispose();
            dt2.Dispose();

            dic.Add("Prev", temp);
            dic.Add("Next", temp2);
        }

        /// <summary>
        /// 生成HTML文件
        /// </summary>
        public static void WriteFiles(Dictionary<string, string> dic, ColumnType type, DataRow row, VelocityContext context,
            string folderPath, string templatePath, string htmlFillName)
        {
            // The mobile body is MContent. When that is empty, Content passed through
            // IXTEZO.Mobile.String.StringRegex is used, and image addresses are then rewritten for
            // mobile.
            string content = row["MContent"].ToString();
            string content2 = row["Content"].ToString();
            // Normalises names: the leading '/' is removed from the file name, and the folder gets
            // exactly one '/' on each side, so "Mobile/Articles/" becomes "/Mobile/Articles/".
            htmlFillName = htmlFillName.TrimStart('/');
            folderPath = string.Format("/{0}/", folderPath.Trim('/'));
            string temptt = dic["html"];
            if (string.IsNullOrEmpty(content))
                content = IXTEZO.Mobile.String.StringRegex(content2);
            content = IXTEZO.Web.Tools.CreateHTML.GetReplaceContentWithImageDomain(content, true);
            List<string> lists = new List<string>();
            // The content is split into pages by CreateMobile.SplitToP when the template shows
            // {$HtmlCount$} or the {Type}Paging setting is "true". Otherwise it stays one page.
            if (temptt.IndexOf("{$HtmlCount$}") > -1 || MyTool.GetMobileGlobal(type.ToString() + "Paging").Equals("true"))
            {                
                lists = CreateMobile.SplitToP(content);//快速写入
            }
            else
            {
                lists.Add(content);
            }
            int mypagecount = lists.Count;
            // A preview with more than one page is written as a single page holding the whole
            // content.
            if (mypagecount > 1 && htmlFillName.Equals("ixtezo_preview"))
            {
                lists = new List<string>();
                lists.Add(content);
            }
            if (lists.Count > 0)
            {
                // Common entries are added through GetTongYong only when there is at least one
                // page to write.
                IXTEZO.Web.Tools.CreateHTML.GetTongYong(dic, context);
            }

            string FirstPage = "";//保存首页名称

            string currPageUrl = "";
            context.Put("PageCount", mypagecount);
            dic.Add("PageCount", mypagecount.ToString());
            dic.Add("HtmlCount", dic["PageCount"]);
            dic.Add("PagePath", htmlFillName);

            // Keyword processing needs the global KeywordContain setting to be "true" and the
            // row's flag set. KeywordMax and KeywordRepeat are cast to int on every call, even
            // when the feature is off, so they must hold ints.
            bool b = MyTool.GetMobileGlobal("KeywordContain").Equals("true") && (bool)row["KeywordContain"];
            int _max = (int)row["KeywordMax"]; int _rep = (int)row["KeywordRepeat"];
            // For each page, content, currPageUrl and the share keys are added, the file is
            // written, and those keys are removed again so the next page's Add calls do not throw
            // on duplicates.
            for (int i = 1; i <= lists.Count; i++)
            {
                string pcontent = lists[i - 1];

                if (b) pcontent = IXTEZO.Tools.MyTool.SetKeyword(pcontent, _max, _rep);
                dic.Add("content", pcontent);
                context.Put("CurrentPageIndex", i);

                // Pages are named name_pageN.html. Page 1 is plain name.html unless PagePrefix
                // contains the type between bars, such as "|News|". With "abc" and three pages,
                // that gives abc.html, abc_page2.html and abc_page3.html.
                currPageUrl = string.Format("{0}_page{1}.html", htmlFillName, i);
                if (i == 1)
                {
                    if (string.IsNullOrEmpty(PagePrefix) || PagePrefix.IndexOf(string.Format("|{0}|", type.ToString())) == -1)
                    {
                        currPageUrl = string.Format("{0}.html", htmlFillName);
                    }
                    // FirstPage is the folder plus the first page's name, such as
                    // "/Mobile/Articles/abc.html". Callers read it back to update the row.
                    FirstPage = folderPath + currPageUrl;
                }

                dic.Add("currPageUrl", currPageUrl);
                GetShareCode(row["Title"].ToString(), currPageUrl, dic, type);
                IXTEZO.Web.Tools.CreateHTML.WriteFile(currPageUrl, templatePath, folderPath, "UTF-8", dic, context);
                dic.Remove("content");
                dic.Remove("currPageUrl");
                dic.Remove("ShareSina");
                dic.Remove("ShareQz");
                dic.Remove("ShareWeibo");
            }
            // FirstPage is added once after the loop and stays "" if no page was written.
            dic.Add("FirstPage", FirstPage);
        }


        /// <summary>
        /// Read once at type initialisation and not refreshed here. It holds bar-delimited type
        /// names whose first page keeps the _page1 suffix.
        /// </summary>
        static public string PagePrefix = NVEngine.Tools.NewTools.GetAppWebConfig("PagePrefix", false);
        #endregion


        #region 其它页面隐藏代码


        /// <summary>
        /// 匹配产品
        /// </summary>
        /// <param name="prodId"></param>
        /// <returns></returns>
        private static string GetRelevantMProducts(VW_MProduct model)
        {
            string tag = model.Tag;
            int id = model.ID;
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(tag))
            {
                ColumnType type = ColumnType.MProduct;
                // Related rows are cached per type and tag under a key like "tbMProduct
                // vw_MProduct pump" for 20 minutes. Up to 11 rows with the listed fields are
                // requested on a miss.
                string p = string.Format("tb{0} vw_{0} {1}", type,tag);
                DataTable dt = ComUtls.GetCache(p) as DataTable;
                if (dt == null)
                {
                    HybridDictionary hd = new HybridDictionary();
                    hd.Add("tags", tag);
                    hd.Add("selectcount", 11);
                    hd.Add("fields", "ID,MPageURL,Title,PhotoPath,Width,Height,MobilePath");
                    hd.Add("cache", false);
                    dt = NVTools.Tools.GetRelevantByTags(type, hd);
                    ComUtls.AddCache(p, dt, DateTime.Now.AddMinutes(20));
                }
                // The cached table is copied, so the filtering and the Dispose below work on a
                // private copy and the cached table stays usable.
                dt = dt.Copy();
                // The current product is removed from the results by ID.
                DataRow[] rows = dt.Select("ID <> " + model.ID);
                if (dt.Rows.Count <= 0) return "";
                
                // The heading label is the ProductRelevantProStart setting, or a default when that
                // is empty.
                string w = MyTool.GetMobileGlobal("ProductRelevantProStart");

                w = string.IsNullOrEmpty(w) ? "相关产品" : w;
                string templ1 = string.Format("<a href=\"#\" class=\"s-wc\"><h2 class=\"m-tit z-spe\">{0}</h2></a>"
                    , AdminTools.IsEn ? "Related products" : ("<f" + "ont>关于“</f" + "ont><strong class=\"xg\">{$Tag$}</strong><f" + "ont>”的{$Title$}</f" + "ont>").Replace("{$Tag$}", model.Tag)).Replace("{$Title$}", w);
                    
                if (MyTool.GetMobileGlobal("RelevantProductTitle").Equals("true"))
                    sb.Append(templ1.Replace("{$Tag$}", model.Title));
                else
                    sb.Append(templ1.Replace("{$Tag$}", model.Tag));
                sb.Append("<div class=\"m-con\"><div class=\"prev\"></div><div class=\"m-nowr\"><div class=\"m-box\">");
                templ1 = "<a href='{0}' title='{1}'><img src='{2}' width='130' height='{3}' alt='{1}' title='{1}'>{1}</a>";
                if (rows.Length > 0)
                {
                    string nopic = "/Mobile/Images/Common/nopic.jpg";
                    for (int i = 0; i < rows.Length; i++)
                    {
                        string imgurl;
                        if (rows[i]["MobilePath"].ToString() == "")
                        {
                            string imgtemp = rows[i]["PhotoPath"] == null ? "" : rows[i]["PhotoPath"].ToString();
                            imgurl = imgtemp == "" ? nopic : string.Format("/Mobile{0}_{1}X{2}.jpg", imgtemp, rows[i]["Width"], rows[i]["Height"]);
                        }
                        else
                        {
                            imgurl = rows[i]["MobilePath"].ToString();
                        }
                        // Same two-per-paragraph layout as the recommended blocks, driven by
                        // rows.Length: even indexes open a <p>, odd ones close it, and an odd
                        // total puts the last item alone.
                        if (rows.Length % 2 == 0)
                        {
                            if ((i % 2 == 0))
                            {
                                sb.Append("<p>").AppendFormat(templ1, rows[i]["MPageURL"], rows[i]["title"], imgurl, rows[i]["Height"]);
                            }
                            else
                            {
                                sb.AppendFormat(templ1, rows[i]["MPageURL"], rows[i]["title"], imgurl, rows[i]["Height"]).Append("</p>");
                            }
                        }
                        else
                        {
                            if (i == rows.Length - 1)
                            {
                                sb.Append("<p>").AppendFormat(templ1, rows[i]["MPageURL"], rows[i]["title"], imgurl, rows[i]["Height"]).Append("</p>");
                            }
                            else if ((i % 2 == 0))
                            {
                                sb.Append("<p>").AppendFormat(templ1, rows[i]["MPageURL"], rows[i]["title"], imgurl, rows[i]["Height"]);
                            }
                            else
                            {
                                sb.AppendFormat(templ1, rows[i]["MPageURL"], rows[i]["title"], imgurl, rows[i]["Height"]).Append("</p>");
                            }
                        }
                    }
                }
                dt.Dispose();
                sb.Append("</div></div><div class=\"next\"></div></div>");
            }
            return sb.ToString();
        }

        private static string GetRelevantMArticle(VW_MProduct model)
        {
            StringBuilder sb = new StringBuilder();
            DataTable dt = null;
            // Unless RelevantNews is "false", 5 recommended, enabled mobile articles are listed.
            // With "false", 5 recommended mobile products already shown are listed instead.
            if (!MyTool.GetMobileGlobal("RelevantNews").Equals("false"))
            {
                WhereClip wc = VW_MArticle._.isCommend == true & VW_MArticle._.Enable == true;
                OrderByClip ob = VW_MArticle._.OrderID.Asc & VW_MArticle._.ID.Desc;
                Field[] fields = new Field[] { VW_MArticle._.ID, VW_MArticle._.MPageURL, VW_MArticle._.Title };
                dt = DbSession.Default.From<VW_MArticle>().Where(wc).OrderBy(ob).Select(fields).ToDataTable(5);
            }
            else
            {
                WhereClip wc = VW_MProduct._.isCommend == true & VW_MProduct._.Enable == true & VW_MProduct._.ShowTime < DateTime.Now;
                OrderByClip ob = VW_MProduct._.OrderID.Asc & VW_MProduct._.ID.Desc;
                Field[] fields = new Field[] { VW_MProduct._.ID, VW_MProduct._.MPageURL, VW_MProduct._.Title };
                dt = DbSession.Default.From<VW_MProduct>().Where(wc).OrderBy(ob).Select(fields).ToDataTable(5);
            }
            

            if (dt == null || dt.Rows.Count <= 0)
                return "";
            if (dt.Rows.Count > 0)
                sb.Append("<h2 class=\"m-tit z-spe s-wc \">热点推荐</h2><p class=\"list\">");
            string templ1 = "<a href='{0}' target='_blank' title='{1}' class=\"first\">{1}</a>";
            foreach (DataRow dr in dt.Rows)
            {
                string title = dr["Title"].ToString();
                string murl = dr["MPageURL"].ToString();
                sb.AppendFormat(templ1,murl,title);
            }
            if (dt.Rows.Count > 0)
                sb.Append("</p>");
            if (dt != null) dt.Dispose();
            return sb.ToString();
        }

        private static string GetProductAttributeDetailMProduct(VW_MProduct model, string modelName)
        {
            var sb = new StringBuilder();
            // Attributes are queried by the ID that GetOID returns for this mobile product.
            int ID = IXTEZO.Tools.OnlyMobile.MAdminTools.GetOID(model.ID);
            var dt = DbSession.Default.From<tbProductAttribute>().Select(tbProductAttribute._.All).Where(tbProductAttribute._.ProductID == ID).ToDataTable();
            if (dt != null && dt.Rows.Count > 0)
            {
                string temp = "<li><span>{0}：</span>{1}</li>";
                // "model2" wraps the attributes in a list with class "text"; every other model
                // uses class "tb_doc".
                if (modelName == "model2")
                {
                    sb.Append("<ul class='text'>");
                    foreach (DataRow row in dt.Rows)
                    {
                        // Each attribute costs one lookup of its name column by KeyNameID, parsed
                        // with -1 as the default. Rows whose name column is not found are skipped.
                        var m = DbSession.Default.Get<tbProductAttributeColumn>(tbProductAttributeColumn._.ID == ComUtls.ParseInt(row["KeyNameID"], -1));
                        if (m != null)
                            sb.AppendFormat(temp, m.Title, row["KeyValue"].ToString());
                    }
                    dt.Dispose();
                    sb.Append("</ul>");
                }
                else
                {
                    sb.Append("<ul class=\"tb_doc\">");
                    foreach (DataRow row in dt.Rows)
                    {
                        var m = DbSession.Default.Get<tbProductAttributeColumn>(tbProductAttributeColumn._.ID == ComUtls.ParseInt(row["KeyNameID"], -1));
                        if (m != null)
                            sb.AppendFormat(temp, m.Title, row["KeyValue"].ToString());
                    }
                    dt.Dispose();
                    sb.Append("</ul>");
                }

                return sb.ToString();
            }
            return "";
        }


        /// <summary>
        /// 生成HTML 产品详细页
        /// </summary>
        /// <param name="prodId"></param>
        /// <param name="targetFileName"></param>
        public static string WriteMProductHtml(VW_MProduct model, string templatePath, string folderPath, string htmlFillName, string modelName)
        {
            if (MobileConfig.MEnableMobile != "true")
                return "";
            if (model == null) return "";
            if (string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }

            string returnName = "";
            //模板中可能存在的数据标签
            ArrayList RepeterTags = new ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringUtls sutl = new StringUtls();

            // The column type comes from the product's column expandName, with MProduct given as
            // the default to GetColumnTypeByString.
            DataRow[] rowsc = AdminTools.GetColumsByCacheByOrderBySID("vw_mproductcolumn").Select("id=" + model.ColumnID);
            string expandname = (rowsc == null || rowsc.Length == 0) ? "" : rowsc[0]["expandName"].ToString();
            ColumnType columnType = MAdminTools.GetColumnTypeByString(expandname, ColumnType.MProduct);

            DataRow dataRow = IXTEZO.Web.Tools.CreateHTML.FillDataRow(model);
            VelocityContext context = CreateHTML.SetDictionary(dic, columnType, dataRow);

            templatePath = dic["templatepath"];
            htmlFillName = htmlFillName.Replace(".html", string.Empty);

            string content = dic["html"];

            // Attributes, related products, related articles and previous/next links are built
            // only when the template text shows their placeholder; {$backUrl$} triggers OnTheNext.
            if (content.Contains("{$ProductAttr$}"))
                dic.Add("ProductAttr", GetProductAttributeDetailMProduct(model, modelName));
            if (content.Contains("{$RelevantProducts$}"))
                dic.Add("RelevantProducts", GetRelevantMProducts(model));
            if (content.Contains("{$RelevantNews$}"))
                dic.Add("RelevantNews", GetRelevantMArticle(model));
            if (content.Contains("{$backUrl$}"))
                IXTEZO.Web.Tools.CreateHTML.OnTheNext(dic, columnType, dataRow);

            IXTEZO.Web.Tools.CreateHTML.WriteFiles(dic, columnType, dataRow, context, folderPath, templatePath, htmlFillName, true);
            returnName = dic["FirstPage"];//首页名称

            // Preview renders leave the stored MobilePage unchanged.
            if (!returnName.EndsWith("ixtezo_preview.html"))
            {
                DbSession.Default.Update<tbMProduct>(tbMProduct._.MobilePage, returnName, tbMProduct._.ID == model.ID);
            }

            return returnName;
        }

        public static void CreateMProductHtml(int prodId, string targetFileName, string modelName)
        {
            if (MobileConfig.MEnableMobile != "true")
                return;
            string folderFilename = "";
            string temppathname = "";
            string htmlFillName = "";
            int j = 1;
            // The caller's name is trimmed here, so surrounding spaces do not end up in the file
            // name.
            htmlFillName = targetFileName.Trim();

            IList<VW_MProduct> lists = DbSession.Default.From<VW_MProduct>().Where(VW_MProduct._.ID == prodId).OrderBy(VW_MProduct._.InputTime.Desc).ToList();
            if (lists.Count <= 0)
                return;

            // The template comes from modelName under the site type's Product model folder, such
            // as ".../Model/Product/model2.html".
            string templatePath = "/Mobile/Template/" + MobileConfig.MWebType + "/Model/Product/" + modelName + ".html";
            string path = "/Mobile/Products/";

            foreach (VW_MProduct model in lists)
            {
                if (!string.IsNullOrEmpty(model.URL))
                {
                    // A mobile product with its own URL has that URL copied into FirstPage and is
                    // not rendered.
                    DbSession.Default.Update<tbMProduct>(tbMProduct._.FirstPage, model.URL, tbMProduct._.ID == model.ID);
                }
                else
                {
                    if (!Directory.Exists(IOUtls.GetMapPath(path)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(path));

                    //生成到指定目录时，自定义生成的文件名，此参数由表InputList调用生成html文件时产生
                    if (model.FirstPage.Length > 10)
                    {
                        // A stored FirstPage longer than ten characters supplies the name to
                        // reuse. FirstPage is read without a null check, so it must not be null.
                        temppathname = model.FirstPage.Substring(0, model.FirstPage.LastIndexOf("/") + 1);
                        folderFilename = StringUtls.SubmitString(model.FirstPage, temppathname, ".html");
                        if (htmlFillName.Length > 0)
                        {
                            string p = path + htmlFillName;

                            if (!p.Equals(model.FirstPage))
                            {
                                folderFilename = htmlFillName.Replace(".html", string.Empty);
                            }
                        }

                    }
                    else
                    {
                        temppathname = path;
                        //文件名为空时自动生成
                        if (htmlFillName.Length.Equals(0))
                            folderFilename = "MProducts-" + StringUtls.Random(4, StringUtls.RandomStringMode.Num) + DateTime.Now.ToString("HHmmss") + j.ToString();
                        else
                            folderFilename = htmlFillName.Replace(".html", string.Empty);
                    }

                    if (!string.IsNullOrEmpty(folderFilename))
                    {
                        WriteMProductHtml(model, templatePath, path, folderFilename, modelName);
                        j++;
                    }
                }
            }
        }

        /// <summary>
        /// 匹配产品
        /// </summary>
        /// <param name="prodId"></param>
        /// <returns></returns>
        private static string GetRelevantProducts(VW_Product model)
        {
            string tag = model.Tag;
            int id = model.ID;
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(tag))
            {
                ColumnType type = ColumnType.Product;
                string p = string.Format("tb{0} vw_{0} {1}", type, tag);
                DataTable dt = ComUtls.GetCache(p) as DataTable;
                if (dt == null)
                {
                    HybridDictionary hd = new HybridDictionary();
                    hd.Add("tags", tag);
                    hd.Add("selectcount", 11);
                    hd.Add("fields", "ID,MPageURL,Title,PhotoPath,Width,Height,MobilePath");
                    hd.Add("cache", false);
                    dt = NVTools.Tools.GetRelevantByTags(type, hd);
                    ComUtls.AddCache(p, dt, DateTime.Now.AddMinutes(20));
                }
                dt = dt.Copy();
                DataRow[] rows = dt.Select("ID <> " + model.ID);
                if (rows.Length == 0) return "";
                string w = MyTool.GetMobileGlobal("ProductRelevantProStart");

                w = string.IsNullOrEmpty(w) ? "相关产品" : w;
                string templ1 = string.Format("<a href=\"#\" class=\"s-wc\"><h2 class=\"m-tit z-spe\">{0}</h2></a>"
                    , AdminTools.IsEn ? "Related products" : ("<f" + "ont>关于“</f" + "ont><strong class=\"xg\">{$Tag$}</strong><f" + "ont>”的{$Title$}</f" + "ont>").Replace("{$Tag$}", model.Tag)).Replace("{$Title$}", w);

                if (MyTool.GetMobileGlobal("RelevantProductTitle").Equals("true"))
                    sb.Append(templ1.Replace("{$Tag$}", model.Title));
                else
                    sb.Append(templ1.Replace("{$Tag$}", model.Tag));
                sb.Append("<div class=\"m-con\"><div class=\"prev\"></div><div class=\"m-nowr\"><div class=\"m-box\">");
                // At most 10 items are shown. 11 rows are fetched, so 10 remain after the current
                // product is removed; when it was not among them, the cap drops the eleventh.
                int count = rows.Length > 10 ? 10 : rows.Length;
                string imgurl;
                string imgtemp;
                string nopic = "/Mobile/Images/Common/nopic.jpg";
                templ1 = "<a href='{0}' title='{1}'><img src='{2}' width='130' height='{3}' alt='{1}' title='{1}'>{1}</a>";
                for (int i = 0; i < count; i++)
                {
                    if (rows[i]["MobilePath"].ToString() == "")
                    {
                        imgtemp = rows[i]["PhotoPath"] == null ? "" : rows[i]["PhotoPath"].ToString();
                        imgurl = imgtemp == "" ? nopic : string.Format("/Mobile{0}_{1}X{2}.jpg", imgtemp, rows[i]["Width"], rows[i]["Height"]);
                    }
                    else
                    {
                        imgurl = rows[i]["MobilePath"].ToString();
                    }
                    if (rows.Length % 2 == 0)
                    {
                        if ((i % 2 == 0))
                        {
                            sb.Append("<p>").AppendFormat(templ1, rows[i]["MPageURL"], rows[i]["title"], imgurl, rows[i]["Height"]);
                        }
                        else
                        {
                            sb.AppendFormat(templ1, rows[i]["MPageURL"], rows[i]["title"], imgurl, rows[i]["Height"]).Append("</p>");
                        }
                    }
                    else
                    {
                        if (i == rows.Length - 1)
                        {
                            sb.Append("<p>").AppendFormat(templ1, rows[i]["MPageURL"], rows[i]["title"], imgurl, rows[i]["Height"]).Append("</p>");
                        }
                        else if ((i % 2 == 0))
                        {
                            sb.Append("<p>").AppendFormat(templ1, rows[i]["MPageURL"], rows[i]["title"], imgurl, rows[i]["Height"]);
                        }
                        else
                        {
                            sb.AppendFormat(templ1, rows[i]["MPageURL"], rows[i]["title"], imgurl, rows[i]["Height"]).Append("</p>");
                        }
                    }
                }
                dt.Dispose();
                sb.Append("</div></div><div class=\"next\"></div></div>");
            }

            return sb.ToString();
        }

        private static string GetRelevantNewss(VW_Product model)
        {
            StringBuilder sb = new StringBuilder();
            // Reads 5 recommended, enabled, already-shown rows from vw_news, or from vw_product
            // when RelevantNews is "false", ordered by OrderID and then newest ID.
            DataTable dt = NVTools.Tools.GetDataTable("select top 5 ID,MPageURL,Title from vw_"
                + (MyTool.GetMobileGlobal("RelevantNews").Equals("false") ? "product" : "news")
                + " where isCommend=1 and Enable=1 and showtime < getdate() order by OrderID asc,ID desc", true);
           
            if (dt == null || dt.Rows.Count <= 0)
                return "";

            // The heading follows AdminTools.IsEn, and each row becomes a link to its MPageURL.
            bool b = AdminTools.IsEn;
            if (dt.Rows.Count > 0)
                sb.AppendFormat("<h2 class=\"m-tit z-spe s-wc \">{0}</h2><p class=\"list\">", b ? "Hot recommendation" : "热点推荐");
            string templ1 = "<a href='{0}' target='_blank' title='{1}' class=\"first\">{1}</a>";
            
            foreach (DataRow dr in dt.Rows)
            {
                sb.AppendFormat(templ1,dr["MPageURL"].ToString(), dr["Title"].ToString());                
            }
            if (dt.Rows.Count > 0)
                sb.Append("</p>");
            dt.Dispose();
            return sb.ToString();
        }

        private static string GetProductAttributeDetail(VW_Product model, string modelName)
        {
            var sb = new StringBuilder();
            // Desktop products use their own ID for the attribute query.
            int ID = model.ID;
            var dt = DbSession.Default.From<tbProductAttribute>().Select(tbProductAttribute._.All).Where(tbProductAttribute._.ProductID == ID).ToDataTable();
            if (dt != null && dt.Rows.Count > 0)
            {
                string temp = "<li><span>{0}：</span>{1}</li>";
                if (modelName == "model2")
                {
                    sb.Append("<ul class='text'>");
                    foreach (DataRow row in dt.Rows)
                    {
                        var m = DbSession.Default.Get<tbProductAttributeColumn>(tbProductAttributeColumn._.ID == ComUtls.ParseInt(row["KeyNameID"], -1));
                        if (m != null)
                            sb.AppendFormat(temp, m.Title, row["KeyValue"].ToString());
                    }
                    dt.Dispose();
                    sb.Append("</ul>");
                }
                else
                {
                    sb.Append("<ul class=\"tb_doc\">");
                    foreach (DataRow row in dt.Rows)
                    {
                        var m = DbSession.Default.Get<tbProductAttributeColumn>(tbProductAttributeColumn._.ID == ComUtls.ParseInt(row["KeyNameID"], -1));
                        if (m != null)
                            sb.AppendFormat(temp, m.Title, row["KeyValue"].ToString());
                    }
                    dt.Dispose();
                    sb.Append("</ul>");
                }
                return sb.ToString();
            }
            return string.Empty;
        }


        /// <summary>
        /// 生成HTML 产品详细页
        /// </summary>
        /// <param name="prodId"></param>
        /// <param name="targetFileName"></param>
        public static string WriteProductHtml(VW_Product model, string templatePath, string folderPath, string htmlFillName, string modelName)
        {
            if (MobileConfig.MEnableMobile != "true" || !OConfig2.SMTP.IsSyncMobile)
                return "";
            if (model == null) return "";
            if (string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }

            string returnName = "";
            //模板中可能存在的数据标签
            ArrayList RepeterTags = new ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringUtls sutl = new StringUtls();
            // ColumnType.Product fixes the desktop product column tree and template, whatever the
            // product's column expandName says.
            ColumnType columnType = ColumnType.Product;

            DataRow dataRow = IXTEZO.Web.Tools.CreateHTML.FillDataRow(model);
            VelocityContext context = CreateHTML.SetDictionary(dic, columnType, dataRow);

            //自定义输出
            bool b = true;
            Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool> temp = NVTools.NTools.GetDelegateByKey<Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool>>("WriteHtml");
            if (temp != null)
            {
                temp(columnType, dic, dataRow, context, true);
                //查看是否要输入
                b = !dic.ContainsKey("nohtml");
            }

            if (b)
            {
                templatePath = dic["templatepath"];
                htmlFillName = htmlFillName.Replace(".html", string.Empty);

                string content = dic["html"];

                // Optional blocks follow the mobile product pattern, but here {$Prev$} is the
                // trigger for OnTheNext.
                if (content.Contains("{$ProductAttr$}"))
                    dic.Add("ProductAttr", GetProductAttributeDetail(model,modelName));
                if (content.Contains("{$RelevantProducts$}"))
                    dic.Add("RelevantProducts", GetRelevantProducts(model));
                if (content.Contains("{$RelevantNews$}"))
                    dic.Add("RelevantNews", GetRelevantNewss(model));
                if (content.Contains("{$Prev$}"))
                    OnTheNext(dic, columnType, dataRow);

                IXTEZO.Web.Tools.CreateHTML.WriteFiles(dic, columnType, dataRow, context, folderPath, templatePath, htmlFillName, true);
                returnName = dic["FirstPage"];//首页名称

                // Empty and preview results leave the stored MobilePage alone.
                if (!string.IsNullOrEmpty(returnName) && !returnName.EndsWith("ixtezo_preview.html"))
                    DbSession.Default.Update<tbProduct>(tbProduct._.MobilePage, returnName, tbProduct._.ID == model.ID);
            }

            return returnName;
        }

        public static void CreateProductHtml(int prodId, string targetFileName, string modelName)
        {
            if (MobileConfig.MEnableMobile != "true" || !OConfig2.SMTP.IsSyncMobile)
                return;
            string folderFilename = "";
            string temppathname = "";
            string htmlFillName = "";
            int j = 1;
            htmlFillName = targetFileName.Trim();

            IList<VW_Product> lists = DbSession.Default.From<VW_Product>().Where(VW_Product._.ID == prodId).OrderBy(VW_Product._.InputTime.Desc).ToList();
            if (lists.Count <= 0)
                return;

            string templatePath = "/Mobile/Template/" + MobileConfig.MWebType + "/Model/Product/" + modelName + ".html";
            // The output folder comes from the productfolder setting or defaults to
            // "/Mobile/MProducts/".
            string path = MyTool.GetNotNullOrEmpty(MyTool.GetMobileGlobal("productfolder"),"/Mobile/MProducts/");

            foreach (VW_Product model in lists)
            {
                if (!string.IsNullOrEmpty(model.URL))
                {
                    // A product with its own URL has that URL copied into MobilePage and is not
                    // rendered.
                    DbSession.Default.Update<tbProduct>(tbProduct._.MobilePage, model.URL, tbProduct._.ID == model.ID);
                }
                else
                {
                    if (!Directory.Exists(IOUtls.GetMapPath(path)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(path));

                    //生成到指定目录时，自定义生成的文件名，此参数由表InputList调用生成html文件时产生
                    if (model.FirstPage.Length > 10)
                    {
                        temppathname = model.FirstPage.Substring(0, model.FirstPage.LastIndexOf("/") + 1);
                        folderFilename = StringUtls.SubmitString(model.FirstPage, temppathname, ".html");
                        if (htmlFillName.Length > 0)
                        {
                            string p = path + htmlFillName;

                            if (!p.Equals(model.FirstPage))
                            {
                                folderFilename = htmlFillName.Replace(".html", string.Empty);
                            }
                        }

                    }
                    else
                    {
                        temppathname = path;
                        //文件名为空时自动生成
                        if (htmlFillName.Length.Equals(0))
                            folderFilename = "MProducts-" + StringUtls.Random(4, StringUtls.RandomStringMode.Num) + DateTime.Now.ToString("HHmmss") + j.ToString();
                        else
                            folderFilename = htmlFillName.Replace(".html", string.Empty);
                    }

                    if (!string.IsNullOrEmpty(folderFilename))
                    {
                        WriteProductHtml(model, templatePath, path, folderFilename, modelName);
                        j++;
                    }
                }
            }
        }

        public static void CreateSiteMapHtml()
        {
            if (MobileConfig.MEnableMobile != "true")
                return;
            string htmlFilename = "SiteMap.html";
            // The CreateSiteMapHtml setting set to "false" turns the HTML site map off, even with
            // the mobile switch on.
            if (MyTool.GetMobileGlobal("CreateSiteMapHtml").Equals("false"))
                return;
            // A CreateSiteMapXmlSql setting replaces the column query completely. Its result must
            // offer the Title, ID and ShortDesc columns that CreateSiteMapHtmlIndex reads.
            string sql = MyTool.GetMobileGlobal("CreateSiteMapXmlSql");
            DataTable dt = null;
            string defaultTemp = "/Mobile/Template/sitemap.html";
            string targetfolder = MyTool.GetMobileGlobal("CreateSiteMapXmlFolder");
            string mark = MyTool.GetMobileGlobal("CreateSiteMapMark");
            if (string.IsNullOrEmpty(targetfolder)) targetfolder = "/Mobile";
            if (string.IsNullOrEmpty(sql))
            {
                WhereClip wc = null;
                OrderByClip ob = null;

                string strwhere = MyTool.GetMobileGlobal("CreateSiteMapXmlSqlWhere");
                if (string.IsNullOrEmpty(strwhere))
                {
                    // The default column filter is enabled rows with a parent. The same filter is
                    // used for the XML site map.
                    strwhere = "Enable=1 and ParentID > 0";
                    if (!string.IsNullOrEmpty(mark))
                    {
                        // The mark has single quotes doubled and is matched anywhere in the column
                        // title, so mark "M" adds " and Title like'%M%'".
                        strwhere += string.Format(" and Title {0}like'%{1}%'", string.Empty, mark.Replace("'", "''"));
                    }
                }

                ob = tbSiteMapColumn._.OrderID.Asc & tbSiteMapColumn._.InputTime.Desc;
                wc = new WhereClip(strwhere);
                dt = DbSession.Default.From<tbSiteMapColumn>().Where(wc).OrderBy(ob).ToDataTable();
            }
            else
            {
                dt = DbSession.Default.FromSql(sql).ToDataTable();
            }
            // The HTML site map is written as SiteMap.html into the CreateSiteMapXmlFolder
            // setting, or into "/Mobile" when that is empty.
            CreateSiteMapHtmlIndex(dt, defaultTemp, targetfolder, htmlFilename, mark);
        }

        public static string GetSiteMapHeaderHtml()
        {
            // Reads the product model header file from disk on each call and fills logo,
            // site_name, sales_hotline and SiteDomain into it.
            string strfileName = HttpContext.Current.Server.MapPath(string.Format("~/Mobile/Template/Product/Model/Common/Header.html"));
            string templets = System.IO.File.ReadAllText(strfileName, Encoding.UTF8);

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("logo", OConfig.GlobalConfig.Logo);
            dic.Add("site_name", OConfig.GlobalConfig.SiteName);
            dic.Add("sales_hotline", OConfig.GlobalConfig.FindPinServiceTel);
            dic.Add("SiteDomain", OConfig.Common.SiteDomain);
            templets = ComUtls.ReplaceTag(templets, dic);
            return templets;
        }

        private static string GetSiteMapFooterHtml()
        {
            string strfileName = HttpContext.Current.Server.MapPath(string.Format("~/Mobile/Template/Product/Model/Common/Footer.html", OConfig.Common.Skin));
            string templets = System.IO.File.ReadAllText(strfileName, Encoding.UTF8);

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("skin_path", OConfig.Common.Skin);
            dic.Add("MSiteDomain", MobileConfig.MSiteDomain);
            dic.Add("Tel", OConfig.GlobalConfig.FindPinServiceTel);
            dic.Add("WeiXin", MobileConfig.MWeiXin);
            dic.Add("WeiBo", MobileConfig.MWeiBo);
            dic.Add("QQWeiBo", MobileConfig.MQQWeiBo);
            dic.Add("SiteDomain", MobileConfig.MSiteDomain);
            dic.Add("FindMRecord", MobileConfig.FindMRecord);
            // An empty MCode setting falls back to the default code image under
            // /Mobile/Images/Index/.
            if (MobileConfig.MCode == "")
                dic.Add("MCode", "/Mobile/Images/Index/code.png");
            else
                dic.Add("MCode", MobileConfig.MCode);
            templets = ComUtls.ReplaceTag(templets, dic);
            return templets;
        }
        
        /// <summary>
        /// Maps a desktop address to its mobile counterpart, e.g. "/product/x" to the product list
        /// and "/products/a.html" to the mobile product page "/mobile/Mproducts/a.html".
        /// </summary>
        public static string UpdateUrlToMobile(string url)
        {
            // Matching is done on the lower-cased address, so mapped file names also come out in
            // lower case.
            url = url.ToLower();
            string murl = "";
            // Any address containing "leaveword" maps to the mobile question page before any other
            // rule is tried.
            if (url.IndexOf("leaveword") >= 0)
            {
                return "/mobile/User/Faq.aspx?posttype=1";
            }
            // Branch order matters. "/product" without an s goes to the product list before the
            // "/products" rule is reached. "/helps" and "/agents" are tested before "/help" and
            // "/agent", so their pages keep file names; "/Helps/A.html" becomes
            // "/mobile/MHelps/a.html", while "/agent/x" goes to the help index.
            if (url == "/") murl = "/Mobile";
            else if (url.EndsWith(".shtml")) murl = url;
            else if (url.StartsWith("/product") && !url.StartsWith("/products")) murl = "/mobile/Mproduct/list.aspx?sid=0001";
            else if (url.StartsWith("news")) murl = "/mobile/MArticle/list.aspx?sid=0001";
            else if (url.StartsWith("/helps") || url.StartsWith("/agents"))
            {
                // Only the last segment after '/' is kept, so "/helps/2/a.html" gives
                // "/mobile/MHelps/a.html".
                var dfs = url.Split('/');
                if (dfs.Length > 0)
                    murl = "/mobile/MHelps/" + dfs[dfs.Length - 1];
            }
            else if (url.StartsWith("/products"))
            {
                var dfs = url.Split('/');
                if (dfs.Length > 0)
                    murl = "/mobile/Mproducts/" + dfs[dfs.Length - 1];
            }
            else if (url.StartsWith("/news"))
            {
                var dfs = url.Split('/');
                if (dfs.Length > 0)
                    murl = "/mobile/MArticles/" + dfs[dfs.Length - 1];
            }
            else if (url.StartsWith("/help") || url.StartsWith("/agent")) murl = "/mobile/Mhelp/index.aspx";
            else murl = "/Mobile";

            // Addresses matching no rule, including "/", return a mobile root address.
            return murl;
        }
        

        /// <summary>
        /// 生成HTML 站点地图
        /// </summary>
        private static void CreateSiteMapHtmlIndex(DataTable dtNews, string templateHtmlPath, string targetFolderPath, string htmlFileName, string mark)
        {
            HttpContext context = HttpContext.Current;
            VelocityContext Context = NVTempHelp.GetVelocityContext();
            Context.Put("isDetailed", true);
            Context.Put("isMobile", true);
            Dictionary<string, string> dic = new Dictionary<string, string>();
            WhereClip wc = null;
            OrderByClip ob = null;
            SortedList sl = null;
            sl = new SortedList();

            // The template is read from disk as UTF-8 through Server.MapPath, which needs a
            // current HTTP context.
            string templets = System.IO.File.ReadAllText(HttpContext.Current.Server.MapPath(templateHtmlPath), Encoding.UTF8);

            string[] styles = NVEngine.Tools.NewTools.GetMobileGlobal("DetailedPageDefaultStyle").Split(',');
            if (styles != null && styles.Length > 0)
                foreach (string s in styles)
                    NVTools.Tools.AddStyle(s);
            string[] script = NVEngine.Tools.NewTools.GetMobileGlobal("DetailedPageDefaultScript").Split(',');
            if (script != null && script.Length > 0)
                foreach (string s in script)
                    NVTools.Tools.AddScript(s);

            // The page title is a fixed English or Chinese prefix plus the site name; keywords and
            // description use the global defaults.
            Context.Put("pagetitle", (AdminTools.IsEn ? "Site map - " : "网站地图_") + OConfig.GlobalConfig.SiteName);
            Context.Put("meta_keywords", OConfig.GlobalConfig.DefaultMetaKwd);
            Context.Put("meta_description", OConfig.GlobalConfig.DefaultMetaDesp);
            dic.Add("SkinPath", OConfig.Common.Skin);
            dic.Add("SalesHotLine", OConfig.GlobalConfig.Product.SalesHotLine);
            dic.Add("SiteName", OConfig.GlobalConfig.SiteName);
            dic.Add("SiteDomain", OConfig.Common.SiteDomain);
            dic.Add("logo", OConfig.GlobalConfig.Logo);

            // b1 records whether FnRegex matches the template. If it does, header and footer stay
            // directive strings, and one WriteFile call renders with the context. Otherwise they
            // are rendered now, and IOUtls.WriteFile writes the page into each ';'-separated
            // folder.
            bool b1 = IXTEZO.Web.Tools.CreateHTML.FnRegex.Match(templets).Success;
            // Links are based on MSiteDomain, then SiteDomain, then the current site domain,
            // taking the first that is not empty.
            string siteServerUrl = string.IsNullOrEmpty(MobileConfig.MSiteDomain) ? OConfig.Common.SiteDomain : MobileConfig.MSiteDomain;
            if (string.IsNullOrEmpty(siteServerUrl))
                siteServerUrl = IXTEZO.Tools.MyTool.GetCurSiteDomain();
            #region 输出TempleteHtml

            if (templets.Contains("$SiteMap"))
            {
                StringBuilder sb = new StringBuilder();
                string temp = "0";
                // sss holds the '|'-separated SiteMapColumn setting used by the SiteHTMLAll branch
                // below.
                string[] sss = IXTEZO.OConfig2.SMTP.SiteMapColumn.Split(new string[] { "|" }, StringSplitOptions.None);
                for (int i = 0; i < dtNews.Rows.Count; i++)
                {
                    //生成对应的栏目
                    if (string.IsNullOrEmpty(mark))
                    {
                        sb.AppendLine("<h3 class=\"main_tit\">[" + dtNews.Rows[i]["Title"].ToString() + "]</h3>");
                    }
                    else
                    {
                        sb.AppendLine("<h3 class=\"main_tit\">[" + dtNews.Rows[i]["Title"].ToString().Replace(mark, "") + "]</h3>");
                    }

                    temp = dtNews.Rows[i]["ID"].ToString();
                    DataTable dtSitemap = null;
                    // A column whose ShortDesc starts exactly with lower-case "select " is run as
                    // its own SQL, with line breaks removed. Other columns list their enabled
                    // tbSiteMap rows by OrderID and then ID.
                    string sqlstr = dtNews.Rows[i]["ShortDesc"].ToString();
                    //判断执行方式
                    if (!string.IsNullOrEmpty(sqlstr) && sqlstr.IndexOf("select ") == 0)
                    {
                        dtSitemap = DbSession.Default.FromSql(sqlstr.Replace("\r\n", "")).ToDataTable();
                    }
                    else
                    {
                        sl.Clear();
                        sl.Add("ColumnID,int,0,=", dtNews.Rows[i]["ID"].ToString());
                        sl.Add("Enable,int,0,=", 1);
                        string whereString = ComUtls.GetSQLWhere(sl);
                        wc = new WhereClip(whereString);

                        ob = tbSiteMap._.OrderID.Asc & tbSiteMap._.ID.Asc;
                        dtSitemap = DbSession.Default.From<tbSiteMap>().Where(wc).OrderBy(ob).ToDataTable();
                    }


                    if (dtSitemap.Rows.Count > 0)
                        sb.Append("<ul class=\"map_list\">");
                    foreach (DataRow drs in dtSitemap.Rows)
                    {
                        // Links use MURL, the mobile address, prefixed with siteServerUrl unless
                        // they already start with "http".
                        string urls = drs["MURL"].ToString();
                        if (!urls.StartsWith("http"))
                        {
                            urls = siteServerUrl + urls;
                        }

                        sb.AppendLine("<a href=\"" + urls + "\" target=\"_blank\"><li>" + drs["Title"].ToString() + "</li></a>");
                    }
                    // With SiteHTMLAll on and at least 5 parts in the SiteMapColumn setting, the
                    // first part equal to this column's ID picks, in order, products, news, help, projects or
                    // agents. Only items whose show time has passed are added.
                    if (MyTool.GetMobileGlobal("SiteHTMLAll").Equals("true"))
                    {
                        if (sss != null && sss.Length >= 5)
                        {
                            DataTable dtIRP = new DataTable();
                            if (sss[0].Equals(temp))
                            {
                                dtIRP = DbSession.Default.FromSql("SELECT [Title],[URL],[PageURL],[ShowTime] FROM VW_Product order by ShowTime desc").ToDataTable();
                            }
                            else if (sss[1].Equals(temp))
                            {
                                dtIRP = DbSession.Default.FromSql("SELECT [Title],[URL],[PageURL],[ShowTime] FROM VW_News order by ShowTime desc").ToDataTable();
                            }
                            else if (sss[2].Equals(temp))
                            {
                                dtIRP = DbSession.Default.FromSql("SELECT [Title],[URL],[PageURL],[ShowTime] FROM VW_Help order by ShowTime desc").ToDataTable();
                            }
                            else if (sss[3].Equals(temp))
                            {
                                dtIRP = DbSession.Default.FromSql("SELECT [Title],[URL],[PageURL],[ShowTime] FROM VW_Project order by ShowTime desc").ToDataTable();
                            }
                            else if (sss[4].Equals(temp))
                            {
                                dtIRP = DbSession.Default.FromSql("SELECT [Title],[URL],[PageURL],[ShowTime] FROM VW_Agent order by ShowTime desc").ToDataTable();
                            }
                            if (dtIRP != null && dtIRP.Rows.Count > 0)
                            {
                                string siteServerUrls = string.Empty;
                                foreach (DataRow drIRP in dtIRP.Rows)
                                {
                                    siteServerUrls = drIRP["PageURL"].ToString();
                                    if (!siteServerUrls.StartsWith("http"))
                                    {
                                        siteServerUrls = siteServerUrl + siteServerUrls;
                                    }
                                    if (DateTime.Now.CompareTo(ComUtls.ParseDateTime(drIRP["ShowTime"].ToString())) != -1)
                                    {
                                        sb.AppendLine("<a href=\"" + siteServerUrls + "\" title=\"" + drIRP["Title"].ToString() + "\" target=\"_blank\"><li>" + drIRP["Title"].ToString() + "</li></a>");
                                    }
                                }
                                dtIRP.Dispose();
                            }
                        }
                    }
                    if (dtSitemap.Rows.Count > 0)
                        sb.Append("</ul>");
                    dtSitemap.Dispose();
                }
                dic.Add("SiteMap", sb.ToString());
            }
            #endregion



            string py;
            if (templets.Contains("{$HeaderHtml$}"))
            {
                py = MyTool.GetMobileGlobal("HeaderHtml");
                if (string.IsNullOrEmpty(py))
                    py = "#parses(\"$mtemppath/Common/Header.html\")\r\n#parses(\"$mtemppath/Common/BackPreviousControl.html?curtype=$!columntype\")\r\n#includes(\"$mtemppath/Common/SearchControl.html\")";
                dic.Add("HeaderHtml", b1 ? py : NVTempHelp.GetHtmlByString(py, Context));
            }
            if (templets.Contains("{$FooterHtml$}"))
            {
                py = "#parses(\"$mtemppath/Common/Footer.html\")";
                dic.Add("FooterHtml", b1 ? py : NVTempHelp.GetHtmlByString(py, Context));
            }


            if (b1)
            {
                IXTEZO.Web.Tools.CreateHTML.WriteFile(htmlFileName, templateHtmlPath, targetFolderPath, "utf-8", dic, Context);
            }
            else
            {
                // In the plain branch each non-empty ';' part gets its own copy, so "/Mobile;/m"
                // writes two files.
                string[] targetpaths = targetFolderPath.Split(';');
                foreach (string s in targetpaths)
                    if (!string.IsNullOrEmpty(s))
                        IOUtls.WriteFile(htmlFileName, templateHtmlPath, s, "utf-8", dic);
            }
        }

        //创建XML
        private static void CreateSiteMapXMLIndex(DataTable dtNews, string templateHtmlPath, string targetFolderPath, string htmlFileName)
        {
            Hashtable dic = new Hashtable();
            WhereClip wc = null;
            OrderByClip ob = null;
            SortedList sl = null;
            sl = new SortedList();

            StringBuilder seditText = new StringBuilder();
            string siteServerUrl = string.IsNullOrEmpty(MobileConfig.MSiteDomain)? OConfig.Common.SiteDomain : MobileConfig.MSiteDomain;
            if (string.IsNullOrEmpty(siteServerUrl))
                siteServerUrl = IXTEZO.Tools.MyTool.GetCurSiteDomain();

            // Each site map column contributes one <url> entry per listed item, using the same
            // SQL-or-table choice as the HTML site map.
            for (int i = 0; i < dtNews.Rows.Count; i++)
            {
                DataTable dtSitemap = null;
                string sqlstr = dtNews.Rows[i]["ShortDesc"].ToString();
                //判断执行方式
                if (!string.IsNullOrEmpty(sqlstr) && sqlstr.IndexOf("select ") == 0)
                {
                    dtSitemap = DbSession.Default.FromSql(sqlstr.Replace("\r\n", "")).ToDataTable();
                }
                else
                {
                    sl.Clear();
                    sl.Add("ColumnID,int,0,=", dtNews.Rows[i]["ID"].ToString());
                    sl.Add("Enable,int,0,=", 1);
                    string whereString = ComUtls.GetSQLWhere(sl);
                    wc = new WhereClip(whereString);
                    ob = tbSiteMap._.OrderID.Asc & tbSiteMap._.InputTime.Desc;
                    dtSitemap = DbSession.Default.From<tbSiteMap>().Where(wc).OrderBy(ob).ToDataTable();
                }
                foreach (DataRow drs in dtSitemap.Rows)
                {
                    // The URL is passed through Filt_XMLBadCode before use and made absolute with
                    // siteServerUrl when it does not start with "http".
                    string urls = StringUtls.Filt_XMLBadCode(drs["URL"].ToString());
                    if (!urls.StartsWith("http"))
                    {
                        urls = siteServerUrl + urls;
                    }
                    seditText.AppendLine("  <url>");
                    seditText.AppendLine("      <loc>" + urls + "</loc>");
                    seditText.AppendLine("      <priority>" + StringUtls.Filt_XMLBadCode(drs["Priority"].ToString()) + "</priority>");
                    seditText.AppendLine("      <changefreq>" + StringUtls.Filt_XMLBadCode(drs["ChangeFreq"].ToString()) + "</changefreq>");
                    // lastmod uses InputTime with the "zz" offset, then adds ":00", so an offset
                    // of +08 becomes "+08:00".
                    seditText.AppendLine("      <lastmod>" + StringUtls.Filt_XMLBadCode(DateTime.Parse(drs["InputTime"].ToString()).ToString("yyyy-MM-ddTHH:mm:sszz") + ":00") + "</lastmod>");
                    seditText.AppendLine("      <data>");
                    seditText.AppendLine("         <display>");
                    // html5_url joins MSiteDomain to the row's MURL, giving the mobile counterpart
                    // of each entry.
                    seditText.AppendLine("             <html5_url> " + MobileConfig.MSiteDomain + StringUtls.Filt_XMLBadCode(drs["MURL"].ToString()) + "</html5_url>");
                    seditText.AppendLine("         </display>");
                    seditText.AppendLine("      </data>");
                    seditText.AppendLine("  </url>");
                }
                if (dtSitemap != null) dtSitemap.Dispose();
            }
            // With SiteXMLAll "true", every VW_ALL row whose ShowTime has passed is added with
            // priority 0.7 and a monthly change frequency.
            if (MyTool.GetMobileGlobal("SiteXMLAll").Equals("true"))
            {
                string siteSeverURL3 = string.Empty;
                dtNews = DbSession.Default.FromSql("SELECT [URL],[PageURL],[ShowTime] FROM VW_ALL order by ShowTime desc").ToDataTable();
                foreach (DataRow dr in dtNews.Rows)
                {
                    siteSeverURL3 = StringUtls.Filt_XMLBadCode(dr["URL"].ToString());
                    if (!siteSeverURL3.StartsWith("http"))
                    {
                        siteSeverURL3 = siteServerUrl + siteSeverURL3;
                    }
                    DateTime dts = DateTime.Now;
                    if (dts.CompareTo(ComUtls.ParseDateTime(dr["ShowTime"].ToString())) != -1)
                    {
                        seditText.AppendLine("  <url>");
                        seditText.AppendLine("      <loc>" + siteSeverURL3 + "</loc>");
                        seditText.AppendLine("      <priority>0.7</priority>");
                        seditText.AppendLine("      <changefreq>monthly</changefreq>");
                        seditText.AppendLine("      <lastmod>" + StringUtls.Filt_XMLBadCode(DateTime.Parse(dr["ShowTime"].ToString()).ToString("yyyy-MM-ddTHH:mm:sszz") + ":00") + "</lastmod>");
                        seditText.AppendLine("  </url>");
                    }
                }
            }
            dtNews.Dispose();
            // The whole entry list goes under the "$URL$" key, and the file is written into every
            // non-empty ';'-separated folder.
            dic.Add("$URL$", seditText.ToString());
            string[] targetpaths = targetFolderPath.Split(';');
            foreach (string s in targetpaths)
                if (!string.IsNullOrEmpty(s))
                    IOUtls.WriteFile(htmlFileName, templateHtmlPath, s, "utf-8", dic);
        }

        public static void CreateSiteMapXML()
        {
            if (MobileConfig.MEnableMobile != "true")
                return;
            // The XML site map is switched off by the same CreateSiteMapHtml setting as the HTML
            // one.
            if (MyTool.GetMobileGlobal("CreateSiteMapHtml").Equals("false"))
                return;
            string htmlFilename = "SiteMap.xml";
            string targetfolder = MyTool.GetMobileGlobal("CreateSiteMapXmlFolder");
            if (string.IsNullOrEmpty(targetfolder)) targetfolder = "/Mobile";
            WhereClip wc = null;
            OrderByClip ob = null;
            string strGet = MyTool.GetMobileGlobal("CreateSiteMapXmlSql");
            string mark = MyTool.GetMobileGlobal("CreateSiteMapMark");
            DataTable dt = null;
            if (string.IsNullOrEmpty(strGet))
            {
                string strwhere = MyTool.GetMobileGlobal("CreateSiteMapXmlSqlWhere");
                if (string.IsNullOrEmpty(strwhere))
                {
                    strwhere = "Enable=1 and ParentID > 0";
                    if (!string.IsNullOrEmpty(mark))
                    {
                        strwhere += string.Format(" and Title {0}like'%{1}%'", string.Empty, mark.Replace("'", "''"));
                    }
                }
                ob = tbSiteMapColumn._.OrderID.Asc & tbSiteMapColumn._.InputTime.Desc;
                wc = new WhereClip(strwhere);
                dt = DbSession.Default.From<tbSiteMapColumn>().Where(wc).OrderBy(ob).ToDataTable();
            }
            else
            {
                dt = DbSession.Default.FromSql(strGet).ToDataTable();
            }
            // The XML output uses the SiteMap.xml template and is written as SiteMap.xml into the
            // configured folder.
            string templateHtmlPath = "/Mobile/Template/SiteMap.xml";
            CreateSiteMapXMLIndex(dt, templateHtmlPath, targetfolder, htmlFilename);
        }

        public static void CreateAgentHtml(int helpId, string targetFileName)
        {
            if (MobileConfig.MEnableMobile != "true" || !OConfig2.SMTP.IsSyncMobile)
                return;
            string folderFilename = "";
            string temppathname = "";
            string htmlFillName = "";           
            int j = 1;
            htmlFillName = targetFileName;

            IList<VW_Agent> lists = DbSession.Default.From<VW_Agent>().Where(VW_Agent._.ID == helpId).OrderBy(VW_Agent._.InputTime.Desc).ToList();
            if (lists.Count <= 0)
                return;

            // Agent pages use model1.html under the site type's Agent model folder. The output
            // folder comes from agentfolder or defaults to "/Mobile/MAgents/".
            string templatePath = "/Mobile/Template/" + MobileConfig.MWebType + "/Model/Agent/model1.html";
            string path = MyTool.GetNotNullOrEmpty(MyTool.GetMobileGlobal("agentfolder"), "/Mobile/MAgents/");

            foreach (VW_Agent model in lists)
            {
                //生成首页 
                if (!string.IsNullOrEmpty(model.URL))
                {
                    DbSession.Default.Update<tbAgent>(tbAgent._.MobilePage, model.URL, tbAgent._.ID == model.ID);
                }
                else
                {
                    //生成到指定目录时，自定义生成的文件名，此参数由表InputList调用生成html文件时产生
                    if (!Directory.Exists(IOUtls.GetMapPath(path)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(path));

                    // A null MPageURL becomes "", so the length test cannot throw.
                    model.MPageURL = model.MPageURL == null ? "" : model.MPageURL;
                    if (model.MPageURL.Length > 10)
                    {
                        temppathname = model.MPageURL.Substring(0, model.MPageURL.LastIndexOf("/") + 1);
                        folderFilename = StringUtls.SubmitString(model.MPageURL, temppathname, ".html");
                        if (htmlFillName.Length > 0)
                        {
                            string p = path + htmlFillName;

                            if (!p.Equals(model.MPageURL))
                            {
                                folderFilename = htmlFillName.Replace(".html", string.Empty);
                            }
                        }
                    }
                    else
                    {
                        temppathname = path;
                        //文件名为空时自动生成
                        if (htmlFillName.Length.Equals(0))
                            folderFilename = "agents-" + StringUtls.Random(4, StringUtls.RandomStringMode.Num) + DateTime.Now.ToString("HHmmss") + j.ToString();
                        else
                            folderFilename = htmlFillName.Replace(".html", string.Empty);

                    }

                    if (!string.IsNullOrEmpty(folderFilename))
                    {
                        WriteAgentsHtml(model, templatePath, path, folderFilename);
                        j++;
                    }
                }
            }
        }

        public static string WriteAgentsHtml(VW_Agent model, string templatePath, string folderPath, string htmlFillName)
        {
            if (MobileConfig.MEnableMobile != "true" || !OConfig2.SMTP.IsSyncMobile)
                return "";
            if (model == null || string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }
            string returnName = "";
            //模板中可能存在的数据标签
            ArrayList RepeterTags = new ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // ColumnType.Agent selects the agent column tree and detail template in SetDictionary.
            ColumnType columnType = IXTEZO.Web.API.ColumnType.Agent;

            DataRow dataRow = IXTEZO.Web.Tools.CreateHTML.FillDataRow(model);
            VelocityContext context = CreateHTML.SetDictionary(dic, columnType, dataRow);

            //自定义输出
            bool b = true;
            Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool> temp = NVTools.NTools.GetDelegateByKey<Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool>>("WriteHtml");
            if (temp != null)
            {
                temp(columnType, dic, dataRow, context, true);
                //查看是否要输入
                b = !dic.ContainsKey("nohtml");
            }

            if (b)
            {
                templatePath = dic["templatepath"];
                htmlFillName = htmlFillName.Replace(".html", string.Empty);
                string content = dic["html"];
                if (content.Contains("{$Prev$}"))
                    OnTheNext(dic, columnType, dataRow);

                // {$MatchProduct$} is filled by RecommentProduct, which lists recommended products
                // or projects.
                if (content.Contains("{$MatchProduct$}"))
                    dic.Add("MatchProduct", RecommentProduct(model));

                IXTEZO.Web.Tools.CreateHTML.WriteFiles(dic, columnType, dataRow, context, folderPath, templatePath, htmlFillName, true);
                returnName = dic["FirstPage"];//首页名称

                if (!string.IsNullOrEmpty(returnName) && !returnName.EndsWith("ixtezo_preview.html"))
                    DbSession.Default.Update<tbAgent>(tbAgent._.MobilePage, returnName, tbAgent._.ID == model.ID);
            }

            return returnName;
        }

        /// <summary>
        /// 匹配产品
        /// </summary>
        /// <param name="prodId"></param>
        /// <returns></returns>
        private static string RecommentProduct(VW_Agent model)
        {
            StringBuilder sb = new StringBuilder();


            // ProfitModel picks products or projects in the same way as in GetCommandProduct,
            // falling back to IsProduct when the setting is empty.
            string bx = MyTool.GetMobileGlobal("ProfitModel");
            bool bb = false;
            if (string.IsNullOrEmpty(bx)) bb = !IsProduct; else bb = bx.Equals("project");

            if (!bb)
            {
                WhereClip wc = VW_Product._.isCommend == true & VW_Product._.Enable == true;
                OrderByClip ob = VW_Product._.OrderID.Asc & VW_Product._.InputTime.Desc;
                Field[] fields = new Field[] { VW_Product._.ID, VW_Product._.MPageURL, VW_Product._.Title, VW_Product._.PhotoPath, VW_Product._.Width, VW_Product._.Height, VW_Product._.MobilePath };

                // Four candidates are read and each is fetched again by ID for its image fields.
                // The loop stops once 3 are added, so one missing row can be replaced by the
                // fourth.
                DataTable dt = DbSession.Default.From<VW_Product>().Where(wc).OrderBy(ob).Select(fields).ToDataTable(4);
                // The heading is RecommendedProductTitle, or a default label chosen by
                // AdminTools.IsEn when that setting is empty.
                sb.AppendFormat("<div class=\"g-pt\"><h2>{0}</h2><ul>", MyTool.GetNotNullOrEmpty(MyTool.GetMobileGlobal("RecommendedProductTitle"),
                    AdminTools.IsEn ? "Recommended products": "推荐产品"));

                int ucnt = 0;
                string nopic = "/Mobile/Images/Common/nopic.jpg";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //取图片
                    VW_Product pm = DbSession.Default.Get<VW_Product>(VW_Product._.ID == dt.Rows[i]["ID"]);
                    if (pm != null)
                    {
                        string picurl;
                        if (pm.MobilePath == "")
                        {
                            string _pic = pm.PhotoPath == null ? "" : pm.PhotoPath;
                            picurl = _pic == "" ? nopic : string.Format("/Mobile{0}_{1}X{2}.jpg", _pic, pm.Width, pm.Height);
                        }
                        else
                        {
                            picurl = pm.MobilePath;
                        }

                        
                        sb.AppendFormat("<a href=\"{0}\"><li><i class=\"ptimg\"><img src=\"{1}\" alt=\"{2}\" width=\"95\"></i><em style=\"width:95px\" class=\"ptwz\">{2}</em></li></a>", pm.MPageURL, picurl, pm.Title);
                        ucnt += 1;
                    }

                    if (ucnt >= 3)
                        break;
                }
                dt.Dispose();
            }
            else
            {
                WhereClip wc = VW_Project._.isCommend == true & VW_Project._.Enable == true;
                OrderByClip ob = VW_Project._.OrderID.Asc & VW_Project._.InputTime.Desc;
                Field[] fields = new Field[] { VW_Project._.ID, VW_Project._.MPageURL, VW_Project._.Title, VW_Project._.PhotoPath, VW_Project._.Width, VW_Project._.Height, VW_Project._.MobilePath };
                DataTable dt = DbSession.Default.From<VW_Project>().Where(wc).OrderBy(ob).Select(fields).ToDataTable(4);
                // Projects use RecommendedProjectTitle for the heading, with their own English or
                // Chinese default.
                sb.AppendFormat("<div class=\"g-pt\"><h2>{0}</h2><ul>", MyTool.GetNotNullOrEmpty(MyTool.GetMobileGlobal("RecommendedProjectTitle"),
                    AdminTools.IsEn ? "Recommended scheme" : "推荐方案"));
                int ucnt = 0;
                string nopic = "/Mobile/Images/Common/nopic.jpg";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    VW_Project vpm = DbSession.Default.Get<VW_Project>(VW_Project._.ID == dt.Rows[i]["ID"]);
                    if (vpm != null)
                    {
                        string picurl;
                        if (vpm.MobilePath == "")
                        {
                            string _pic = vpm.PhotoPath == null ? "" : vpm.PhotoPath;
                            picurl = _pic == "" ? nopic : string.Format("/Mobile{0}_{1}X{2}.jpg", _pic, vpm.Width, vpm.Height);
                        }
                        else
                        {
                            picurl = vpm.MobilePath;
                        }
                        sb.AppendFormat("<a href=\"{0}\"><li><i class=\"ptimg\"><img src=\"{1}\" alt=\"{2}\" width=\"95\"></i><em style=\"width:95px\" class=\"ptwz\">{2}</em></li></a>", vpm.MPageURL, picurl, vpm.Title);
                        ucnt += 1;
                    }

                    if (ucnt >= 3)
                        break;
                }
                dt.Dispose();
            }
            // The closing markup is appended in both branches, so the block is always emitted,
            // even when no candidate was found.
            sb.Append("<p class=\"clear\"></p></ul></div>");
            return sb.ToString();
        }
        #endregion        
	}
}

/*
 * Helpers for the mobile site. They list the files or subfolders of a directory, split HTML
 * content into pages of paragraphs, and make mobile thumbnails after an image upload. The two
 * upload methods follow the same path. They check that mobile support is switched on and that the
 * upload is a local file that exists. Then they pick a target width and height and write a resized
 * JPEG under the mapped /Mobile/ folder, named after the upload plus its size.
 * UploadFileAndSaveObject may also rebuild the site map first, and it takes its list-image size
 * from the column's own record, writing the chosen size back when that record holds a zero. Every
 * upload path reads HttpContext.Current, so it needs a live request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Web;
using BlueCrystal.Data;

using IXTEZO.Entities;
using IXTEZO.Web.API;
using IXTEZO.Web.Tools;
using IXTEZO.Common;
using IXTEZO.Mobile;
using IXTEZO.Mobile.Config;


namespace IXTEZO.Web.Mobile
{
    public class CreateMobile
    {
        /// <summary>
        /// 通过目录名获取文件名列表
        /// </summary>
        /// <param name="ParentDicName"></param>
        /// <param name="Extension"></param>
        /// <param name="isFullPath"></param>
        /// <returns></returns>
        public static List<string> GetDirByName(string ParentDicName, string Extension, bool isFullPath)
        {
            List<string> files = new List<string>();
            DirectoryInfo dir = new DirectoryInfo(ParentDicName);
            // A directory that does not exist gives an empty list, not an exception. A non-empty
            // Extension is passed to GetFiles as a search pattern such as "*.jpg", and file names
            // are returned. A null or empty Extension returns subdirectory names instead.
            if (Directory.Exists(ParentDicName))
            {
                if (!string.IsNullOrEmpty(Extension))
                {
                    if (isFullPath)
                    {
                        foreach (FileInfo fi in dir.GetFiles(Extension))
                        {
                            // Full paths are built by plain string joining, so ParentDicName must
                            // already end with a separator. "D:\img\" plus "a.jpg" gives
                            // "D:\img\a.jpg", while "D:\img" would give "D:\imga.jpg".
                            files.Add(ParentDicName + fi.Name);
                        }
                    }
                    else
                    {
                        foreach (FileInfo fi in dir.GetFiles(Extension))
                        {
                            files.Add(fi.Name);
                        }
                    }
                }
                else
                {
                    if (isFullPath)
                    {
                        foreach (DirectoryInfo di in dir.GetDirectories())
                        {
                            files.Add(ParentDicName + di.Name);
                        }
                    }
                    else
                    {
                        foreach (DirectoryInfo di in dir.GetDirectories())
                        {
                            files.Add(di.Name);
                        }
                    }
                }

            }
            return files;
        }

        public static List<string> SplitToP(string content)
        {
            // Splitting on the closing tag means any text after the last "</p>" becomes its own
            // piece. So "<p>a</p>" gives the pieces "<p>a" and "", and an empty content string
            // gives one empty page.
            string[] paragraphArr = content.Split(new string[] { "</p>" }, StringSplitOptions.None);

            int pageNum = 10;

            List<string> li = new List<string>();
            StringBuilder sb = new StringBuilder();//在此得到内容分段

            for (int i = 0; i < paragraphArr.Length; i++)
            {

                if (paragraphArr[i].IndexOf("<p>") != -1 && paragraphArr[i].IndexOf("</p>") == -1)
                {
                    // Split removes the delimiter, so it is added back to each piece that opened a
                    // paragraph. A trailing fragment with no "<p>" is kept unchanged.
                    paragraphArr[i] = paragraphArr[i] + "</p>";
                }
                // Fewer than 10 pieces are joined into a single page. This threshold is the
                // literal 10 and is separate from pageNum, so changing one does not change the
                // other.
                if (paragraphArr.Length < 10)
                {
                    sb.Append(paragraphArr[i]);
                    if (i == paragraphArr.Length - 1)
                    {
                        li.Add(sb.ToString());
                        sb.Remove(0, sb.Length);
                    }
                    continue;
                }

                // Pieces are collected until the index is a nonzero multiple of 10, and the final
                // piece always closes the last page. With 25 pieces the pages hold indices 0–10,
                // 11–20 and 21–24.
                if (i == 0 || (i % pageNum) != 0)
                {
                    sb.Append(paragraphArr[i]); ;
                    if (i == paragraphArr.Length - 1)//最后处理
                    {
                        li.Add(sb.ToString());
                        sb.Remove(0, sb.Length);
                    }
                    continue;
                }

                // Indices 10, 20, 30 and so on land here. The piece is added and the page is
                // flushed at once, so it ends the current page rather than starting the next one.
                sb.Append(paragraphArr[i]);
                li.Add(sb.ToString());
                sb.Remove(0, sb.Length);

            }

            return li;
        }

        /// <summary>
        /// 文件上传成功后，并保存到数据库
        /// </summary>
        /// <param name="columnID"></param>
        /// <param name="type"></param>
        /// <param name="newFilename"></param>
        public static void UploadFileAndSaveObject(string columnID, ColumnType type, string newFilename)
        {
            //处理自己站点的地图
            if (NVEngine.Tools.NewTools.GetAppWebConfig("SiteXMLAll_AutoUpdate").Equals("true"))
            {
                // The view name is built from the enum name, so each ColumnType passed in needs a
                // matching vw_ view with id and showtime columns. Only the row with the highest id
                // is read.
                using (DataTable threeMinutesFile = DbSession.Default.FromSql("select top 1 showtime from vw_" + type.ToString() + " order by id desc").ToDataTable())
                {
                    if (threeMinutesFile != null && threeMinutesFile.Rows.Count > 0)
                    {
                        // CompareTo returns 0 or 1 when the current time is equal to or later than
                        // the newest ShowTime. In that case the site map XML is rebuilt.
                        if (DateTime.Now.CompareTo(ComUtls.ParseDateTime(threeMinutesFile.Rows[0]["ShowTime"].ToString())) != -1)
                        {
                            CreateHTML.CreateSiteMapXML();
                        }
                    }
                }
            }
            #region 校验参数后，修改数据库
            // Thumbnail work needs a non-empty column ID, a file name, and MEnableMobile set
            // exactly to "true". Names starting with "http" are skipped, and only local paths are
            // mapped and resized.
            if (columnID.Length > 0 && !string.IsNullOrEmpty(newFilename) && MobileConfig.MEnableMobile == "true")
            {
             
                if ((!newFilename.StartsWith("http")))
                {
                    //修正栏目Id  appname/0001
                    if (columnID[0].Equals('0'))
                    {
                        // An ID that starts with '0' is cut to the text after its last comma, with
                        // leading zeros removed. "0001,0012" becomes "12", and "0001" becomes "1".
                        columnID = columnID.Substring(columnID.LastIndexOf(',') + 1).TrimStart('0');
                    }
                    string path = HttpContext.Current.Server.MapPath(newFilename);
                    if (System.IO.File.Exists(path))
                    {
                        // For a ColumnType with no case below, w and h stay 0, and the thumbnail
                        // is still requested with those values.
                        int w = 0, h = 0;
                        switch (type)
                        {
                            case ColumnType.News:
                                // Each case starts from the configured list-image size, using 130
                                // when a setting does not parse. A non-zero Width or Height stored
                                // on the column wins over the default. If either value is zero,
                                // the column is updated with the chosen pair. So a column with
                                // Width 200 and Height 0 is saved as 200 wide with the configured
                                // height. A column that is not found keeps the defaults and is not
                                // written.
                                w = ComUtls.ParseInt(MobileConfig.MNewsListW, 130);
                                h = ComUtls.ParseInt(MobileConfig.MNewsListH, 130);
                                VW_NewsColumn nc = DbSession.Default.Get<VW_NewsColumn>(VW_NewsColumn._.ID == columnID);
                                bool isOK = false;
                                if (nc != null)
                                {
                                    if (nc.Width != 0) { w = nc.Width; }
                                    else { isOK = true; }
                                    if (nc.Height != 0) { h = nc.Height; }
                                    else { isOK = true; }
                                }
                                if (isOK)
                                {
                                    DbSession.Default.Update<tbNewsColumn>(new Field[] { tbNewsColumn._.Width, tbNewsColumn._.Height }, new object[] { w, h }, tbNewsColumn._.ID == columnID);
                                }
                                break;
                            case ColumnType.Product:
                                w = ComUtls.ParseInt(MobileConfig.MProductListW, 130);
                                h = ComUtls.ParseInt(MobileConfig.MProductListH, 130);
                                VW_ProductColumn pc = DbSession.Default.Get<VW_ProductColumn>(VW_ProductColumn._.ID == columnID);
                                isOK = false;
                                if (pc != null)
                                {
                                    if (pc.Width != 0) { w = pc.Width; }
                                    else { isOK = true; }
                                    if (pc.Height != 0) { h = pc.Height; }
                                    else { isOK = true; }
                                }
                                if (isOK)
                                {
                                    DbSession.Default.Update<tbProductColumn>(new Field[] { tbProductColumn._.Width, tbProductColumn._.Height }, new object[] { w, h }, tbProductColumn._.ID == columnID);
                                }
                                break;
                            case ColumnType.Project:
                                w = ComUtls.ParseInt(MobileConfig.MProjectListW, 130);
                                h = ComUtls.ParseInt(MobileConfig.MProjectListH, 130);
                                VW_ProjectColumn projectColumn = DbSession.Default.Get<VW_ProjectColumn>(VW_ProjectColumn._.ID == columnID);
                                isOK = false;
                                if (projectColumn != null)
                                {
                                    if (projectColumn.Width != 0) { w = projectColumn.Width; }
                                    else { isOK = true; }
                                    if (projectColumn.Height != 0) { h = projectColumn.Height; }
                                    else { isOK = true; }
                                }
                                if (isOK)
                                {
                                    DbSession.Default.Update<tbProjectColumn>(new Field[] { tbProjectColumn._.Width, tbProjectColumn._.Height }, new object[] { w, h }, tbProjectColumn._.ID == columnID);
                                }
                                break;
                            case ColumnType.Help:
                                w = ComUtls.ParseInt(MobileConfig.MHelpListW, 130);
                                h = ComUtls.ParseInt(MobileConfig.MHelpListH, 130);
                                VW_HelpColumn helpColumn = DbSession.Default.Get<VW_HelpColumn>(VW_HelpColumn._.ID == columnID);
                                isOK = false;
                                if (helpColumn != null)
                                {
                                    if (helpColumn.Width != 0) { w = helpColumn.Width; }
                                    else { isOK = true; }
                                    if (helpColumn.Height != 0) { h = helpColumn.Height; }
                                    else { isOK = true; }
                                }
                                if (isOK)
                                {
                                    DbSession.Default.Update<tbHelpColumn>(new Field[] { tbHelpColumn._.Width, tbHelpColumn._.Height }, new object[] { w, h }, tbHelpColumn._.ID == columnID);
                                }
                                break;
                            case ColumnType.Agent:
                                w = ComUtls.ParseInt(MobileConfig.MAgentListW, 130);
                                h = ComUtls.ParseInt(MobileConfig.MAgentListH, 130);
                                VW_AgentColumn agentColumn = DbSession.Default.Get<VW_AgentColumn>(VW_AgentColumn._.ID == columnID);
                                isOK = false;
                                if (agentColumn != null)
                                {
                                    if (agentColumn.Width != 0) { w = agentColumn.Width; }
                                    else { isOK = true; }
                                    if (agentColumn.Height != 0) { h = agentColumn.Height; }
                                    else { isOK = true; }
                                }
                                if (isOK)
                                {
                                    DbSession.Default.Update<tbAgentColumn>(new Field[] { tbAgentColumn._.Width, tbAgentColumn._.Height }, new object[] { w, h }, tbAgentColumn._.ID == columnID);
                                }
                                break;
                        }
                        // The size is added to the full upload name. "/up/a.jpg" at 130 by 130
                        // gives "/up/a.jpg_130X130.jpg", and this name is appended to the mapped
                        // /Mobile/ path as the output file.
                        string newName = newFilename + "_" + w + "X" + h + ".jpg";
                        ImageHelper.MakeSmallImage(path, HttpContext.Current.Server.MapPath("/Mobile/") + newName, w, h);
                    }
                }
            }
            #endregion

        }

        /// <summary>
        /// 文件上传成功后，并保存到数据库
        /// </summary>
        /// <param name="columnID"></param>
        /// <param name="newFilename"></param>
        public static void UploadFileAndSaveOthersPhoto(string columnID, string newFilename)
        {
            // With no type given, the product detail size is used.
            UploadFileAndSaveOthersPhoto(columnID, ColumnType.Product, newFilename);
        }

        /// <summary>
        /// Uses the same checks and naming as UploadFileAndSaveObject, but with the detail image
        /// size and a fallback of 240. Project reads the project detail settings, and every other
        /// type reads the product ones. columnID is only checked for being non-empty. No column
        /// record is read or written, and the site map is not touched.
        /// </summary>
        public static void UploadFileAndSaveOthersPhoto(string columnID, ColumnType type, string newFilename)
        {
            if (columnID.Length > 0 && !string.IsNullOrEmpty(newFilename) && MobileConfig.MEnableMobile == "true")
            {
                if ((!newFilename.StartsWith("http")))
                {
                    string path = HttpContext.Current.Server.MapPath(newFilename);
                    if (System.IO.File.Exists(path))
                    {
                        int w = 0, h = 0;
                        if (type == ColumnType.Project)
                        {
                            w = ComUtls.ParseInt(MobileConfig.MProjectDetailW, 240);
                            h = ComUtls.ParseInt(MobileConfig.MProjectDetailH, 240);
                        }
                        else
                        {
                            w = ComUtls.ParseInt(MobileConfig.MProductDetailW, 240);
                            h = ComUtls.ParseInt(MobileConfig.MProductDetailH, 240);
                        }
                        string newName = newFilename + "_" + w + "X" + h + ".jpg";
                        ImageHelper.MakeSmallImage(path, HttpContext.Current.Server.MapPath("/Mobile/") + newName, w, h);
                    }
                }
            }
        }
    }
}

/*
 * Handles admin file uploads over HTTP. Three entry points read the posted "imgFile" and its form
 * fields from the current request and check its size and extension. They then either store it
 * under a timestamped name with a database record, or overwrite an existing file in place. Each
 * one ends the request by writing a JSON object, with error, fileID and url on success or a
 * message through showError. Picture uploads go through UploadSourceFile, which can keep the raw
 * upload in a bak folder and render a text or image watermark from it with GDI+. The remaining
 * helpers shrink or re-encode large images on disk, and ExtTable and isMarkTextFixed are static
 * state cached across requests.
 */
using System;
using System.Web;
using System.Collections.Specialized;
using System.IO;
using System.Drawing;
using IXTEZO.Web.UI;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;

/// <summary>
/// All members are static and read HttpContext.Current, so the upload and error methods only work
/// while an ASP.NET request is being handled.
/// </summary>
public class UploadTools
{
    /// <summary>
    /// Virtual root for uploads, resolved with MapPath. The picture and file handlers trim its
    /// trailing slash before appending a column path, so a column Path of "/photos/" gives
    /// "/UploadFiles/photos/".
    /// </summary>
    public const string SavePath = "/UploadFiles/";
    /// <summary>
    /// Extensions, lowercase and without dots, that may overwrite an existing file. They are
    /// compared with the upload's extension after its leading dot is removed, so ".png" passes and
    /// ".svg" does not.
    /// </summary>
    public static readonly String AllowReplace = "ico,gif,jpg,jpeg,png,bmp";
    /// <summary>
    /// Cached result of the MarkTextFixed setting, where null means it has not been read yet.
    /// Because it is static, the first text watermark drawn in the process decides the setting for
    /// every later request.
    /// </summary>
    private static bool? isMarkTextFixed = null;
    /// <summary>
    /// Maps an upload category, which is the dir query value, to a comma list of allowed extensions
    /// without dots. The table is built on a cache miss and stored under "ExtTables". Lookups use
    /// the key's exact case, so "Image" is not the same as "image".
    /// </summary>
    public static HybridDictionary ExtTable
    {
        get
        {
            // The "as" cast yields null both on a cache miss and when the cached entry is another
            // type, and either case rebuilds the table.
            HybridDictionary dic = IXTEZO.ComUtls.GetCache("ExtTables") as HybridDictionary;
            if (dic == null)
            {
                dic = new HybridDictionary();
                dic.Add("image", "gif,jpg,jpeg,png,bmp,ico");
                dic.Add("flash", "swf,flv");
                dic.Add("media", "swf,flv,mp3,wav,wma,wmv,mid,avi,mpg,asf,rm,rmvb");
                // The file entry is derived from the admin setting: ".doc|.pdf" becomes "doc,pdf",
                // matching the format of the fixed entries.
                dic.Add("file", IXTEZO.OConfig.Admin.AdminUploadFileTypes.Replace("|", ",").Replace(".", ""));
                dic.Add("ico", "ico");
                IXTEZO.ComUtls.AddCache("ExtTables", dic);
            }
            return dic;
        }
    }

    public static void SavePicturesHttpPostedFile()
    {
        HttpContext context = HttpContext.Current;
    }

    /// <summary>
    /// Generic upload handler. The posted imgFile becomes a new timestamped file with a tbFiles
    /// record, unless the ReplaceFile form field holds a site path, in which case that file is
    /// overwritten. Results and errors are written as JSON and the response is ended, so nothing is
    /// returned to the caller.
    /// </summary>
    public static void SaveHttpPostedFile()
    {
        HttpContext context = HttpContext.Current;
        string savePath = string.Empty;
        //files获取文件，form获取表单字段
        var imgFile = context.Request.Files["imgFile"];
        // Here ReplaceFile is a virtual path such as "/uploadfiles/logo.png", whereas the picture
        // and file handlers read a numeric record ID from the same field.
        var replaceFile = context.Request.Form["ReplaceFile"];
        var title = context.Request.Form["Title"];
        if (imgFile == null)
        {
            showError("请选择文件。");
            return;
        }
        string filename = imgFile.FileName;//源文件名
        // fileExt keeps its dot and is lowercased, so "Photo.JPG" gives ".jpg" and a name without
        // an extension gives an empty string.
        string fileExt = Path.GetExtension(filename).ToLower();//后缀名
        // The limit is SmallSize megabytes. With SmallSize 2, anything over 2,097,152 bytes is
        // rejected.
        if (imgFile.InputStream == null || imgFile.InputStream.Length > IXTEZO.OConfig2.SMTP.SmallSize * 1024 * 1024)
        {//判断文件名
            showError("上传文件大小超过限制。");
        }
        //未替换资源
        if (string.IsNullOrEmpty(replaceFile))
        {
            // A caller-chosen Directory is kept only if, once lowercased, it contains
            // "/uploadfiles/", has no "..", and contains a slash-delimited run of non-space
            // characters. Any value that fails these checks falls back to SavePath.
            string dirPath = context.Request.Form["Directory"];
            if (!string.IsNullOrEmpty(dirPath))
            {
                dirPath = dirPath.ToLower();
                if (!dirPath.Contains("/uploadfiles/") || dirPath.Contains(".."))
                {
                    dirPath = string.Empty;
                }
                else
                {

                    Match pathMatch = new System.Text.RegularExpressions.Regex("/\\S*/").Match(dirPath);
                    if (!pathMatch.Success)
                    {
                        dirPath = string.Empty;
                    }
                }
            }
            // isTemplet stays true only for an accepted caller directory. Such uploads skip the
            // per-category subfolder that default uploads get below.
            bool isTemplet = true;
            if (string.IsNullOrEmpty(dirPath))
            {
                isTemplet = false;
                dirPath = SavePath;
            }
            savePath = dirPath;

            // Unlike the picture and file handlers, this one does not create the base folder. A
            // missing folder ends the request with an error before anything is written.
            string localPath = context.Server.MapPath(dirPath);//判断文件目录，如果没有则创建
            if (!Directory.Exists(localPath))
            {
                showError("上传目录不存在。");
                return;
            }
            // The dir query value chooses the ExtTable entry and defaults to image. An unknown
            // value is rejected before any folder is created.
            string dir = context.Request.QueryString["dir"];
            if (string.IsNullOrEmpty(dir))
            {
                dir = "image";
            }
            if (!ExtTable.Contains(dir))
            {
                showError("目录名不正确。");
                return;
            }

            // Example of the extension check: for "Photo.JPG", the "jpg" part of ".jpg" must
            // appear in the category's comma list. An empty extension fails the first test before
            // Substring runs.
            if (String.IsNullOrEmpty(fileExt) || Array.IndexOf(((String)ExtTable[dir]).Split(','), fileExt.Substring(1).ToLower()) == -1)
            {//符合文件名
                showError("上传文件扩展名是不允许的扩展名。\n只允许" + (String)ExtTable[dir] + "格式。");
                return;
            }
            //指定类型进行处理
            string ymd = DateTime.Now.ToString("yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            //如果不是模板目录进行个性化处理
            if (!isTemplet)
            {
                // For default uploads the category becomes a folder, so an image lands under
                // /UploadFiles/image/. The disk path, which uses backslashes, and the URL path,
                // which uses slashes, are extended in step so they keep pointing at the same
                // place.
                localPath = localPath + dir + "\\";
                savePath = savePath + dir + "/";
                if (!Directory.Exists(localPath))
                {
                    Directory.CreateDirectory(localPath);
                }
            }

            // Every upload goes into a yyyyMMdd day folder below the chosen folder, and that
            // folder is created on first use.
            localPath = localPath + ymd + "\\";
            savePath = savePath + ymd + "/";
            if (!Directory.Exists(localPath))
            {
                Directory.CreateDirectory(localPath);
            }
            // The stored name is the local time in yyyyMMddHHmmss_ffff form plus the lowercased
            // original extension. The original name survives only in the record.
            string time = DateTime.Now.ToString("yyyyMMddHHmmss_ffff", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            String fileSubName = time + fileExt;
            //定义时间戳文件名
            string endPath = localPath + fileSubName;
            string endSavePath = savePath + fileSubName;
            //storage the file
            //保存文件
            IXTEZO.Entities.tbFiles obj = new IXTEZO.Entities.tbFiles();
            obj.ContentSize = imgFile.ContentLength;
            // Chained assignment: SrcFilename, Description and FileName all receive the Title
            // field, or the uploaded name when Title is empty.
            obj.SrcFilename =
            obj.Description =
            obj.FileName = !string.IsNullOrEmpty(title) ? title : (imgFile.FileName);
            obj.Enable = true;
            obj.IsThumb = false;
            obj.ColumnID = 1;
            obj.Ext = fileExt;
            // The stored path is lowercased and has doubled slashes collapsed, while the url
            // returned below is only lowercased.
            obj.Path = endSavePath.Replace("//", "/").ToLower();
            obj.InputTime = DateTime.Now;
            obj.UpdateTime = DateTime.Now;
            // The record is saved before the file is written, and the ID returned by Save is sent
            // to the client as fileID.
            int id = BlueCrystal.Data.DbSession.Default.Save(obj);
            imgFile.SaveAs(endPath);
            System.Collections.Hashtable datas = new Hashtable();
            datas["error"] = 0;
            datas["name"] = obj.SrcFilename;
            datas["fileID"] = id;
            datas["url"] = endSavePath.ToLower();
            // The JSON is labelled text/html, and Response.End finishes the request right after it
            // is written.
            context.Response.AddHeader("Content-Type", "text/html; charset=UTF-8");
            context.Response.Write(
                LitJson.JsonMapper.ToJson(datas)
                );
            context.Response.End();
        }
        else
        {
            //处理替换资源
            if (string.IsNullOrEmpty(fileExt) || Array.IndexOf(AllowReplace.Split(','), fileExt.Substring(1)) == -1)
            {
                // The replacement type is checked against AllowReplace. fileExt is already
                // lowercase, so ".PNG" uploads match as well.
                showError("只允许替换“" + AllowReplace + "”格式。");
                return;
            }
            // The target path must not contain "/." or "..", and it must contain at least one
            // slash and one dot. For example, "/uploadfiles/a/../b.png" is refused.
            if (System.Text.RegularExpressions.Regex.IsMatch(replaceFile, @"(/\.)|(\.\.)")
                || !replaceFile.Contains("/") || !replaceFile.Contains("."))
            {
                showError("文件路径错误！");
                return;
            }
            // The folder is the part before the last slash. For "/logo.png" that part is empty, so
            // it becomes "/".
            string rfPath = replaceFile.Substring(0, replaceFile.LastIndexOf('/'));
            rfPath = string.IsNullOrEmpty(rfPath) ? "/" : rfPath;
            if (!Directory.Exists(context.Server.MapPath(rfPath)))
            {
                showError("目录不存在。");
            }
            // The stored file's extension, taken from its last dot, must equal the uploaded one
            // exactly. For example, "/a/logo.gif" cannot be replaced by "x.png".
            string fext = replaceFile.Substring(replaceFile.LastIndexOf('.'));
            if (!fext.Equals(fileExt))
            {
                showError("文件后缀错误，请上传" + fext + "后缀文件！");
            }
            //保存
            string rPath = context.Server.MapPath(replaceFile);
            // The existing file is overwritten in place and no record is created or updated, which
            // is why fileID is reported as -1.
            imgFile.SaveAs(rPath);
            System.Collections.Hashtable replaceData = new Hashtable();
            replaceData["error"] = 0;
            //替换的资源返回-1
            replaceData["fileID"] = -1;
            replaceData["url"] = replaceFile;
            context.Response.AddHeader("Content-Type", "text/html; charset=UTF-8");
            context.Response.Write(
                LitJson.JsonMapper.ToJson(replaceData)
                );
            context.Response.End();
        }
    }
    /// <summary>
    /// Gallery image handler. It uploads into a picture column, or replaces an existing tbPicture
    /// when ReplaceFile holds that picture's ID. Files go through UploadSourceFile so the optional
    /// watermark can be applied, and every result is written as JSON before the response ends.
    /// </summary>
    public static void SavePictureHttpPostedFile()
    {
        HttpContext context = HttpContext.Current;
        var imgFile = context.Request.Files["imgFile"];//files
        var title = context.Request.Form["Title"];
        // ColumnID defaults to 1 and ReplaceFile to -1. A value of -1 selects a new upload, and
        // any other number is treated as a tbPicture ID.
        int columnId = IXTEZO.ComUtls.ParseInt(context.Request["ColumnID"], 1);
        int replaceFile = IXTEZO.ComUtls.ParseInt(context.Request["ReplaceFile"], -1);
        bool Watermark = IXTEZO.ComUtls.ParseBool(context.Request["Watermark"], false);
        // When the global toggle is on, a requested watermark is cancelled if the configured type
        // lacks its setting. Type 1 needs watermark text and type 0 needs a watermark image path.
        if (Watermark && IXTEZO.OConfig.GlobalConfig.Watermark.ToggleWatermark)
        {//判断水印
            int wmType = IXTEZO.OConfig.GlobalConfig.Watermark.WatermarkType;//类型
            //如果采用图片类型，则判断 水印图片是否设置 反之判断文字类型
            if (wmType == 1 && string.IsNullOrEmpty(IXTEZO.OConfig.GlobalConfig.Watermark.TextWatermarkText) ||
                wmType == 0 && string.IsNullOrEmpty(IXTEZO.OConfig.GlobalConfig.Watermark.ImageWatermarkFilepath))
            {
                Watermark = false;
            }
        }
        //检查带存储资源
        if (imgFile == null)
        {
            showError("请选择文件。");
        }

        string filename = imgFile.FileName;//源文件名
        string fileExt = Path.GetExtension(filename).ToLower();//后缀名
        if (imgFile.InputStream == null || imgFile.InputStream.Length > IXTEZO.OConfig2.SMTP.SmallSize * 1024 * 1024)
        {//判断文件名
            showError("上传文件大小超过限制。");
        }
        // Only extensions in the image entry of ExtTable are accepted. No dir value is read here.
        if (String.IsNullOrEmpty(fileExt) || Array.IndexOf(((String)ExtTable["image"]).Split(','), fileExt.Substring(1).ToLower()) == -1)
        {//符合文件名
            showError("上传文件扩展名是不允许的扩展名。\n只允许" + (String)ExtTable["image"] + "格式。");
        }
        if (replaceFile == -1)
        {
            // The column must exist among the cached picture columns looked up by ID, and its Path
            // becomes the default folder.
            DataRow dr = IXTEZO.Admin.Tools.AdminTools.GetColumnByWhere(IXTEZO.Admin.Tools.AdminTools.GetColumsByCacheByOrderBySID("picture"), "ID=" + columnId);
            if (dr == null)
            {
                showError("请选择相册！");
                return;
            }
            String dirPath = context.Request.Form["Directory"];
            if (!string.IsNullOrEmpty(dirPath))
            {

                dirPath = dirPath.ToLower();
                if (!dirPath.Contains("/uploadfiles/") || dirPath.Contains(".."))
                {
                    dirPath = string.Empty;
                }
                else
                {

                    Match pathMatch = new System.Text.RegularExpressions.Regex("/\\S*/").Match(dirPath);
                    if (!pathMatch.Success)
                    {
                        dirPath = string.Empty;
                    }
                }
            }
            // Without an accepted Directory, the folder is SavePath without its trailing slash
            // plus the column's Path.
            if (string.IsNullOrEmpty(dirPath))
            {
                dirPath = SavePath.TrimEnd(new char[] { '/' }) + dr["Path"].ToString();
            }

            // A missing folder is created, so a column works on its first upload.
            string localPath = context.Server.MapPath(dirPath);
            if (!Directory.Exists(localPath))
            {
                Directory.CreateDirectory(localPath);
            }
            // The file name uses the same timestamp scheme as SaveHttpPostedFile, but there is no
            // day folder here.
            string time = DateTime.Now.ToString("yyyyMMddHHmmss_ffff", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            String fileSubName = time + fileExt;
            //定义时间戳文件名
            localPath += fileSubName;
            //保存
            //save
            bool flag = UploadSourceFile(imgFile, localPath, Watermark);
            if (!flag)
            {
                showError("上传失败！");
                return;
            }
            IXTEZO.Entities.tbPicture obj = new IXTEZO.Entities.tbPicture();
            obj.ColumnID = columnId;
            obj.ContentSize = imgFile.ContentLength;
            obj.Enable = true;
            obj.Ext = fileExt;
            obj.InputTime = DateTime.Now;
            obj.UpdateTime = DateTime.Now;
            // Path is the virtual folder plus the timestamped name, lowercased, and the same
            // string is returned as url.
            obj.Path = (dirPath + fileSubName).ToLower();
            obj.SrcFilename = filename;
            // Default title: the lowercased file name with every occurrence of its extension text
            // removed, so "Beach.JPG" becomes "beach".
            obj.Title = !string.IsNullOrEmpty(title) ? title : (filename.ToLower().Replace(fileExt, ""));
            obj.Revision = 1;
            // IsThumb records whether the watermark flag was still set for this upload.
            obj.IsThumb = Watermark;
            obj.OrderID = 50;
            // The new record's ID is both logged and returned as fileID.
            int id = BlueCrystal.Data.DbSession.Default.Save(obj);
            IXTEZO.Admin.Tools.AdminTools.InsertLog("图库管理", obj.Title, id, -1);
            System.Collections.Hashtable data = new Hashtable();
            data["error"] = 0;
            data["name"] = obj.Title;
            data["fileID"] = id;
            data["url"] = obj.Path.ToLower();
            context.Response.AddHeader("Content-Type", "text/html; charset=UTF-8");
            context.Response.Write(
                LitJson.JsonMapper.ToJson(data)
                );
            context.Response.End();
        }
        else
        {
            // Replacement loads the existing picture by ID and writes the new upload over its
            // stored path. The record's Path and Title are left unchanged.
            IXTEZO.Entities.tbPicture obj = BlueCrystal.Data.DbSession.Default.Get<IXTEZO.Entities.tbPicture>(new object[] { replaceFile });
            if (obj == null)
            {
                showError("文件已经被删除！");
            }
            String oldpath = obj.Path;
            String localPath = context.Server.MapPath(oldpath);
            if (String.IsNullOrEmpty(fileExt) && AllowReplace.Contains(fileExt))
            {//符合文件名
                showError("只允许替换“" + AllowReplace + "”格式。");
            }
            // The stored path gets the same shape check as in SaveHttpPostedFile: no "/." or "..",
            // and at least one slash and one dot.
            if (System.Text.RegularExpressions.Regex.IsMatch(oldpath, @"(/\.)|(\.\.)")
                || !oldpath.Contains("/") || !oldpath.Contains("."))
            {
                showError("文件路径错误！");
                return;
            }
            // The watermark flag applies to replacements as well, so the bak copy and rendering
            // run against the old file's location.
            bool flag = UploadSourceFile(imgFile, localPath, Watermark);
            if (!flag)
            {
                showError("上传失败！");
                return;
            }
            // Revision is incremented by one, so 1 becomes 2. SrcFilename takes the new upload's
            // name while the stored path stays the same.
            obj.Revision = ++obj.Revision;
            obj.SrcFilename = filename;
            obj.UpdateTime = DateTime.Now;
            obj.Attach();
            int id = BlueCrystal.Data.DbSession.Default.Save(obj);
            IXTEZO.Admin.Tools.AdminTools.InsertLog("图库管理", "替换图片", false, id, BasePage.RequestActions.Edit, replaceFile);
            System.Collections.Hashtable data = new Hashtable();
            data["error"] = 0;
            data["name"] = obj.Title;
            // fileID echoes the requested picture ID rather than the value returned by Save.
            data["fileID"] = replaceFile;
            data["url"] = obj.Path.ToLower();
            context.Response.AddHeader("Content-Type", "text/html; charset=UTF-8");
            context.Response.Write(
                LitJson.JsonMapper.ToJson(data)
                );
            context.Response.End();
        }
    }


    /// <summary>
    /// Attachment handler. It uploads into a Files column, or replaces an existing tbFiles by ID.
    /// It uses the larger BigSize limit, never watermarks, and after a new upload calls a hook
    /// named in configuration before writing the JSON.
    /// </summary>
    public static void SaveFilesHttpPostedFile()
    {
        HttpContext context = HttpContext.Current;
        // Files.Count is checked first, so a request with no files yields null here and ends with
        // the select-a-file error.
        var imgFile = context.Request.Files.Count > 0 ? context.Request.Files["imgFile"] : null;//files
        var title = context.Request.Form["Title"];
        int columnId = IXTEZO.ComUtls.ParseInt(context.Request["ColumnID"], 1);
        int replaceFile = IXTEZO.ComUtls.ParseInt(context.Request["ReplaceFile"], -1);
        //检查待存储资源
        if (imgFile == null)
        {
            showError("请选择文件。");
        }

        string filename = imgFile.FileName;//源文件名
        string fileExt = Path.GetExtension(filename).ToLower();//后缀名
        // The limit is BigSize megabytes, so BigSize 20 allows up to 20,971,520 bytes.
        if (imgFile.InputStream == null || imgFile.InputStream.Length > IXTEZO.OConfig2.SMTP.BigSize * 1024 * 1024)
        {//判断文件名
            showError("上传文件大小超过限制。");
        }
        // The extension is matched as a substring of the raw admin setting, such as ".pdf" inside
        // ".doc|.pdf". The error message shows the ExtTable form of the same list.
        if (String.IsNullOrEmpty(fileExt) || !IXTEZO.OConfig.Admin.AdminUploadFileTypes.Contains(fileExt))
        {//符合文件名
            showError("上传文件扩展名是不允许的扩展名。\n只允许" + (String)ExtTable["file"] + "格式。");
        }
        if (replaceFile == -1)
        {
            // The column is looked up by ColumnID among the cached Files columns, and its Path
            // gives the default folder below.
            DataRow dr = IXTEZO.Admin.Tools.AdminTools.GetColumnByWhere(IXTEZO.Admin.Tools.AdminTools.GetColumsByCacheByOrderBySID("Files"), "ID=" + columnId);
            if (dr == null)
            {
                showError("请选择目录！");
            }
            // Directory gets the same lowercase, "/uploadfiles/", ".." and pattern checks as the
            // other handlers, and falls back to the column folder when rejected.
            String dirPath = context.Request.Form["Directory"];
            if (!string.IsNullOrEmpty(dirPath))
            {
                dirPath = dirPath.ToLower();
                if (!dirPath.Contains("/uploadfiles/") || dirPath.Contains(".."))
                {
                    dirPath = string.Empty;
                }
                else
                {
                    Match pathMatch = new System.Text.RegularExpressions.Regex("/\\S*/").Match(dirPath);
                    if (!pathMatch.Success)
                    {
                        dirPath = string.Empty;
                    }
                }
            }
            if (string.IsNullOrEmpty(dirPath))
            {
                dirPath = SavePath.TrimEnd(new char[] { '/' }) + dr["Path"].ToString();
            }

            // The target folder is created when missing, as in the picture handler.
            var localPath = context.Server.MapPath(dirPath);
            if (!Directory.Exists(localPath))
            {
                Directory.CreateDirectory(localPath);
            }
            string time = DateTime.Now.ToString("yyyyMMddHHmmss_ffff", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            String fileSubName = time + fileExt;
            //定义时间戳文件名
            localPath += fileSubName;
            //保存
            IXTEZO.Entities.tbFiles obj = new IXTEZO.Entities.tbFiles();
            obj.ColumnID = columnId;
            // ContentSize is stored in whole kilobytes by integer division, so 1,500 bytes becomes
            // 1. The picture and generic handlers store bytes.
            obj.ContentSize = imgFile.ContentLength / 1024;
            obj.Enable = true;
            obj.Ext = fileExt;
            obj.InputTime = DateTime.Now;
            obj.Path = (dirPath + fileSubName).ToLower();
            obj.SrcFilename = filename;
            // The default title strips the extension text from the lowercased name, so
            // "Report.PDF" becomes "report".
            obj.Title = !string.IsNullOrEmpty(title) ? title : (filename.ToLower().Replace(fileExt, ""));
            obj.Revision = 1;
            obj.UpdateTime = DateTime.Now;
            obj.OrderID = 50;
            // The record is saved and logged before the file is written. localPath already ends
            // with the timestamped name.
            int id = BlueCrystal.Data.DbSession.Default.Save(obj);
            IXTEZO.Admin.Tools.AdminTools.InsertLog("附件管理", obj.Title, id, -1);
            imgFile.SaveAs(localPath);
            System.Collections.Hashtable data = new Hashtable();
            data["error"] = 0;
            data["name"] = obj.Title;
            data["fileID"] = id;
            data["url"] = obj.Path.ToLower();
            //执行一个钩子函数,fileID,savePath,
            IXTEZO.Mobile.String.InvokeMethod(NVEngine.Tools.NewTools.GetAppWebConfig("UploadTools"), "SaveFilesHttpPostedFileAfter", new object[] { localPath, data });
            context.Response.AddHeader("Content-Type", "text/html; charset=UTF-8");
            context.Response.Write(
                LitJson.JsonMapper.ToJson(data)
                );
            context.Response.End();
        }
        else
        {
            // Replacement loads the attachment by ID and overwrites its stored path directly,
            // without a watermark step.
            IXTEZO.Entities.tbFiles obj = BlueCrystal.Data.DbSession.Default.Get<IXTEZO.Entities.tbFiles>(new object[] { replaceFile });
            if (obj == null)
            {
                showError("文件已经被删除！");
            }
            String oldpath = obj.Path;
            // MapPath of the stored virtual path gives the physical file to overwrite.
            String localPath = context.Server.MapPath(oldpath);
            if (String.IsNullOrEmpty(fileExt) && AllowReplace.Contains(fileExt))
            {//符合文件名
                showError("只允许替换“" + AllowReplace + "”格式。");
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(oldpath, @"(/\.)|(\.\.)")
                || !oldpath.Contains("/") || !oldpath.Contains("."))
            {
                showError("文件路径错误！");
                return;
            }
            // The file is written before Revision and SrcFilename are updated and saved, and
            // fileID echoes the requested ID.
            imgFile.SaveAs(localPath);
            obj.Revision = ++obj.Revision;
            obj.SrcFilename = filename;
            obj.UpdateTime = DateTime.Now; obj.Attach();
            int id = BlueCrystal.Data.DbSession.Default.Save(obj);
            IXTEZO.Admin.Tools.AdminTools.InsertLog("附件管理", "替换附件", false, id, BasePage.RequestActions.Edit, replaceFile);
            System.Collections.Hashtable data = new Hashtable();
            data["error"] = 0;
            data["name"] = obj.Title;
            data["fileID"] = replaceFile;
            data["url"] = obj.Path.ToLower();
            context.Response.AddHeader("Content-Type", "text/html; charset=UTF-8");
            context.Response.Write(
                LitJson.JsonMapper.ToJson(data)
                );
            context.Response.End();
        }
    }

 

    /// <summary>
    /// Writes an upload to savePath and reports success. Without a watermark this is a plain
    /// SaveAs. With one, the raw upload is first kept as a bak copy, and the watermarked JPEG is
    /// rendered from that copy into savePath using the global type, position and opacity. Any
    /// exception is logged and yields false.
    /// </summary>
    private static bool UploadSourceFile(HttpPostedFile imgFile, string savePath, bool addWatermark)
    {
        bool result = false;
        if (addWatermark)
        {
            string backupPath = Regex.Replace(savePath, @"([\\/])uploadfiles[\\/]", "$1uploadfiles$1bak$1", RegexOptions.IgnoreCase);
            string dirPath = Path.GetDirectoryName(backupPath);
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            // The recursive call with false performs the plain save, so the original stays in the
            // bak folder even if drawing fails afterwards.
            result = UploadSourceFile(imgFile, backupPath, false);
            if (result)
            {
                // result is reset so that true now means the watermark was drawn as well, not only
                // that the backup was saved.
                result = false;
                int wmType = IXTEZO.OConfig.GlobalConfig.Watermark.WatermarkType;
                // Type 0 draws the configured image file scaled by its opacity, and any other type
                // draws text.
                if (wmType == 0)
                {
                    try
                    {
                        GetWaterMarkPicImage(backupPath,
                        HttpContext.Current.Server.MapPath(IXTEZO.OConfig.GlobalConfig.Watermark.ImageWatermarkFilepath),
                        (IXTEZO.Common.wmPosition)(IXTEZO.OConfig.GlobalConfig.Watermark.WatermarkPosition),
                        savePath, IXTEZO.OConfig.GlobalConfig.Watermark.ImageWatermarkOpacity);
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        Log.Info(ex);
                    }
                }
                else
                {
                    try
                    {
                        string cls = IXTEZO.OConfig.GlobalConfig.Watermark.FontColor;
                        // A color must start with "#" and contain more than that sign, otherwise
                        // black "#000000" is used. A value like "red" therefore becomes black
                        // before ColorTranslator.FromHtml parses it.
                        if (string.IsNullOrEmpty(cls) || cls.Equals("#") || !cls.StartsWith("#"))
                        {
                            cls = "#000000";
                        }
                        string shadowCls = IXTEZO.OConfig.GlobalConfig.Watermark.FontShadowColor;
                        if (string.IsNullOrEmpty(shadowCls) || shadowCls.Equals("#") || !shadowCls.StartsWith("#"))
                        {
                            shadowCls = "#000000";
                        }
                        System.Drawing.Color drawingLocation = System.Drawing.ColorTranslator.FromHtml(cls);
                        System.Drawing.Color drawingShadow = System.Drawing.ColorTranslator.FromHtml(shadowCls);
                        GetWaterMarkTextImage(backupPath,
                        IXTEZO.OConfig.GlobalConfig.Watermark.TextWatermarkText,
                        IXTEZO.OConfig.GlobalConfig.Watermark.TextWatermarkFontFamily,
                        (IXTEZO.Common.wmPosition)(IXTEZO.OConfig.GlobalConfig.Watermark.WatermarkPosition),
                        savePath,
                        drawingLocation,
                        drawingShadow,
                        IXTEZO.OConfig.GlobalConfig.Watermark.DrawFontShadow,
                        IXTEZO.OConfig.GlobalConfig.Watermark.FontSize,
                        IXTEZO.OConfig.GlobalConfig.Watermark.FontOpacity);
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        Log.Info(ex);
                    }
                }
            }
        }
        else
        {
            try
            {
                imgFile.SaveAs(savePath);
                result = true;
            }
            catch (Exception ex)
            {
                Log.Info(ex);
                result = false;
            }

        }
        return result;
    }

   

    //旧的图片水印方法
    public static void GetWaterMarkTextImage01(string SourceImage, string Text, string fontFamily,
      IXTEZO.Common.wmPosition textPos, string SaveImage, Color fontColor, Color shadowColor, bool drawShadow, float fontSize, int opacity)
    {
        // Older text watermark, used when MarkTextFixed is "false". Opacity arrives as a
        // percentage and becomes a 0-255 alpha: 50 gives 127.5, which Convert.ToInt32 rounds to
        // 128.
        opacity = Convert.ToInt32(opacity * (2.55));//计算其透明度
        //加载原JPEG图
        System.Drawing.Image image = System.Drawing.Image.FromFile(SourceImage);
        int imgwidth = image.Width;//原图的宽度
        int imgheight = image.Height;//原图的高度
        // Converts points to pixels at 96 DPI, so 12 gives 16. The value only seeds crSize and is
        // replaced by the measurement below.
        float calFontSize = fontSize / 72 * 96;//计算出的字体大小 可以选择是GDI+对字符的计算模式
        System.Drawing.Bitmap bmPhoto = new System.Drawing.Bitmap(imgwidth, imgheight,
        System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        // Copying the source resolution keeps the output at the same DPI, so text sizes measured
        // on this surface match the source.
        bmPhoto.SetResolution(image.HorizontalResolution, image.VerticalResolution);
        System.Drawing.Graphics gbmPhoto = System.Drawing.Graphics.FromImage(bmPhoto);
        gbmPhoto.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;//图形的平滑处理模式
        gbmPhoto.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;//文字的呈现模式
        //把原图画到GDI+画板的（0，0）处
        gbmPhoto.DrawImage(image, new System.Drawing.Rectangle(0, 0, imgwidth, imgheight), 0, 0, imgwidth,
        imgheight, System.Drawing.GraphicsUnit.Pixel);
        System.Drawing.Font crFont = null;
        System.Drawing.SizeF crSize = new System.Drawing.SizeF(calFontSize, calFontSize);
        //计算出字体的嵌入框大小
        crFont = new System.Drawing.Font(fontFamily, fontSize, System.Drawing.FontStyle.Bold);
        // The text is first measured in bold at the passed font size.
        crSize = gbmPhoto.MeasureString(Text, crFont);
        //计算出自动适应文字大小
        float fSize = imgwidth * 50 / crSize.Width;
        // Only the Middle position rescales the font, using fSize = imgwidth*50/measured width. At
        // fontSize 100, text 400 px wide on an 800 px image gives fSize 100. The new width is
        // roughly imgwidth*50/fontSize pixels.
        if (textPos == IXTEZO.Common.wmPosition.Middle)
        { crFont = new System.Drawing.Font(fontFamily, fSize, System.Drawing.FontStyle.Bold); }
        //从新计算出字体的嵌入框大小
        crSize = gbmPhoto.MeasureString(Text, crFont);
        //algin x axle and y axle
        float xpos = 0;
        // Because the StringFormat centers text on x, xpos is the middle of the text.
        // crSize.Width/2 puts its left edge at 0, and imgwidth - crSize.Width/2 puts its right
        // edge at the image edge. ypos is the top of the text box, and any unlisted position
        // leaves both values at 0.
        float ypos = 0;
        //判断输入水印的位置信息
        // 设左上角为（0 ，0）
        //判断出范围 给偏移量
        switch (textPos)
        {
            case IXTEZO.Common.wmPosition.Middle:
                {
                    xpos = imgwidth / 2;
                    ypos = (imgheight - crSize.Height) / 2;
                    break;
                }
            case IXTEZO.Common.wmPosition.TopLeft:
                {
                    xpos = (float)crSize.Width / 2;
                    ypos = 0;
                    break;
                }
            case IXTEZO.Common.wmPosition.BottomLeft:
                {
                    xpos = (float)crSize.Width / 2;
                    ypos = imgheight - crSize.Height;
                    break;
                }
            case IXTEZO.Common.wmPosition.Top:
                {
                    xpos = imgwidth / 2;
                    ypos = 0;
                    break;
                }
            case IXTEZO.Common.wmPosition.Bottom:
                {
                    xpos = imgwidth / 2;
                    ypos = (float)imgheight - crSize.Height / 2;
                    break;
                }
            case IXTEZO.Common.wmPosition.RightTop:
                {
                    xpos = (float)imgwidth - crSize.Width / 2;
                    ypos = 0;
                    break;
                }
            case IXTEZO.Common.wmPosition.RightBottom:
                {
                    xpos = (float)imgwidth - crSize.Width / 2;
                    ypos = imgheight - crSize.Height;
                    break;
                }
            case IXTEZO.Common.wmPosition.Left:
                {
                    xpos = (float)crSize.Width / 2;
                    ypos = (imgheight - crSize.Height) / 2;
                    break;
                }
            case IXTEZO.Common.wmPosition.RightMiddle:
                {
                    xpos = (float)imgwidth - crSize.Width / 2;
                    ypos = (float)(imgheight - crSize.Height) / 2;
                    break;
                }
        }

        //居中
        StringFormat stft = new StringFormat();
        // Center alignment makes DrawString treat xpos as the horizontal middle of the text rather
        // than its left edge.
        stft.Alignment = StringAlignment.Center;
        //阴影
        if (drawShadow)
        {
            //绘制阴影字体
            System.Drawing.SolidBrush schrBrush = new System.Drawing.SolidBrush(Color.FromArgb(opacity, shadowColor));
            //画阴影字体
            gbmPhoto.DrawString(Text, crFont, schrBrush, xpos + 2, ypos + 2, stft);
        }
        //绘制文字
        System.Drawing.SolidBrush crBrush = new System.Drawing.SolidBrush(Color.FromArgb(opacity, fontColor));
        //画文字
        gbmPhoto.DrawString(Text, crFont, crBrush, xpos, ypos, stft);
        //清理资源
        gbmPhoto.Dispose();
        // Disposing the source releases the lock that Image.FromFile holds on the file, so
        // SaveImage may be the same path as SourceImage.
        image.Dispose();
        //重新赋值
        image = bmPhoto;
        //输出文件流
        if (!string.IsNullOrEmpty(SaveImage))
        {//输出到文件流
            // Output is always JPEG whatever the source extension. With no SaveImage, the bytes go
            // to the current response instead.
            image.Save(SaveImage, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
        else
        {//保存到响应中
            MemoryStream ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            System.Web.HttpContext.Current.Response.ClearContent();
            System.Web.HttpContext.Current.Response.ContentType = "image/Jpeg";
            System.Web.HttpContext.Current.Response.BinaryWrite(ms.GetBuffer());
        }
        bmPhoto.Dispose();
        image.Dispose();
    }



    /// <summary>
    /// Current text watermark: the font is fitted so the text spans about half the image width,
    /// whatever fontSize was passed. The first call reads MarkTextFixed once, and a value of
    /// exactly "false" sends this and every later call to GetWaterMarkTextImage01.
    /// </summary>
    public static void GetWaterMarkTextImage(string SourceImage, string Text, string fontFamily,
        IXTEZO.Common.wmPosition textPos, string SaveImage, Color fontColor, Color shadowColor, bool drawShadow, float fontSize, int opacity)
    {
        if (isMarkTextFixed == null)
        { isMarkTextFixed = !IXTEZO.ComUtls.GetAppWebConfig("MarkTextFixed").Equals("false");}
        if (false.Equals(isMarkTextFixed))
        {
            GetWaterMarkTextImage01(SourceImage, Text, fontFamily, textPos, SaveImage, fontColor, shadowColor, drawShadow,
                fontSize, opacity);
            return;
        }
        
        
        
        
        
        opacity = Convert.ToInt32(opacity * (2.55));//计算其透明度
        //加载原JPEG图
        System.Drawing.Image image = System.Drawing.Image.FromFile(SourceImage);
        int imgwidth = image.Width;//原图的宽度
        int imgheight = image.Height;//原图的高度
        //根据原图的宽度计算出文字字体大小
        double val2 = image.Width;
        
        double fontSize2 = val2 / 100.0 / 2 * 18;
        fontSize = float.Parse(fontSize2.ToString());
        //计算出的字体大小 可以选择是GDI+对字符的计算模式
        System.Drawing.Bitmap bmPhoto = new System.Drawing.Bitmap(imgwidth, imgheight,
        System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        bmPhoto.SetResolution(image.HorizontalResolution, image.VerticalResolution);
        System.Drawing.Graphics gbmPhoto = System.Drawing.Graphics.FromImage(bmPhoto);
        gbmPhoto.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;//图形的平滑处理模式
        gbmPhoto.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;//文字的呈现模式
        //把原图画到GDI+画板的（0，0）处
        gbmPhoto.DrawImage(image, new System.Drawing.Rectangle(0, 0, imgwidth, imgheight), 0, 0, imgwidth,
        imgheight, System.Drawing.GraphicsUnit.Pixel);
        System.Drawing.Font crFont = null;
        System.Drawing.SizeF crSize = new System.Drawing.SizeF(fontSize, fontSize);
        //计算出字体的嵌入框大小
        crFont = new System.Drawing.Font(fontFamily, 100, System.Drawing.FontStyle.Bold);
        crSize = gbmPhoto.MeasureString(Text, crFont);
        //计算出自动适应文字大小
        float fSize = imgwidth * 50 / crSize.Width;
        crFont = new System.Drawing.Font(fontFamily, fSize, System.Drawing.FontStyle.Bold);
        //从新计算出字体的嵌入框大小
        crSize = gbmPhoto.MeasureString(Text, crFont);
        //algin x axle and y axle
        float xpos = 0;
        // The offsets are the same as in GetWaterMarkTextImage01: xpos is the text's center and
        // ypos its top, and unlisted positions leave both at 0.
        float ypos = 0;
        //判断输入水印的位置信息
        // 设左上角为（0 ，0）
        //判断出范围 给偏移量
        switch (textPos)
        {
            case IXTEZO.Common.wmPosition.Middle:
                {
                    xpos = imgwidth / 2;
                    ypos = (imgheight - crSize.Height) / 2;
                    break;
                }
            case IXTEZO.Common.wmPosition.TopLeft:
                {
                    xpos = (float)crSize.Width / 2;
                    ypos = (float)0;
                    break;
                }
            case IXTEZO.Common.wmPosition.BottomLeft:
                {
                    xpos = (float)crSize.Width / 2;
                    ypos = (float)imgheight - crSize.Height;
                    break;
                }
            case IXTEZO.Common.wmPosition.Top:
                {
                    xpos = imgwidth / 2;
                    ypos = (float)0;
                    break;
                }
            case IXTEZO.Common.wmPosition.Bottom:
                {
                    xpos = imgwidth / 2;
                    ypos = (float)imgheight - crSize.Height / 2;
                    break;
                }
            case IXTEZO.Common.wmPosition.RightTop:
                {
                    xpos = (float)imgwidth - crSize.Width / 2;
                    ypos = (float)0;
                    break;
                }
            case IXTEZO.Common.wmPosition.RightBottom:
                {
                    xpos = (float)imgwidth - crSize.Width / 2;
                    ypos = (float)imgheight - crSize.Height;
                    break;
                }
            case IXTEZO.Common.wmPosition.Left:
                {
                    xpos = (float)crSize.Width / 2;
                    ypos = (float)(imgheight - crSize.Height) / 2;
                    break;
                }
            case IXTEZO.Common.wmPosition.RightMiddle:
                {
                    xpos = (float)imgwidth - crSize.Width / 2;
                    ypos = (float)(imgheight - crSize.Height) / 2;
                    break;
                }
        }

        //居中
        StringFormat stft = new StringFormat();
        // With center alignment, a TopLeft text starts at x 0 and a RightTop text ends at the
        // right edge.
        stft.Alignment = StringAlignment.Center;
        //阴影
        if (drawShadow)
        {
            //绘制阴影字体
            System.Drawing.SolidBrush schrBrush = new System.Drawing.SolidBrush(Color.FromArgb(opacity, shadowColor));
            //画阴影字体
            gbmPhoto.DrawString(Text, crFont, schrBrush, xpos + 2, ypos + 2, stft);
        }
        //绘制文字
        System.Drawing.SolidBrush crBrush = new System.Drawing.SolidBrush(Color.FromArgb(opacity, fontColor));
        //画文字
        gbmPhoto.DrawString(Text, crFont, crBrush, xpos, ypos, stft);
        //清理资源
        gbmPhoto.Dispose();
        // The source is disposed before saving, releasing its file lock so the result can
        // overwrite SourceImage.
        image.Dispose();
        //重新赋值
        image = bmPhoto;
        //输出文件流
        if (!string.IsNullOrEmpty(SaveImage))
        {//输出到文件流
            image.Save(SaveImage, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
        else
        {//保存到响应中
            MemoryStream ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            System.Web.HttpContext.Current.Response.ClearContent();
            System.Web.HttpContext.Current.Response.ContentType = "image/Jpeg";
            System.Web.HttpContext.Current.Response.BinaryWrite(ms.GetBuffer());
        }
        bmPhoto.Dispose();
        image.Dispose();
    }


    //图片水印
    public static void GetWaterMarkPicImage(string SourceImage, string WaterMarkImage, IXTEZO.Common.wmPosition wmPos, string SaveImage, float opacity)
    {
        //加载原JPEG图
        System.Drawing.Image image = System.Drawing.Image.FromFile(SourceImage);
        // Draws WaterMarkImage over a copy of SourceImage and writes the result as JPEG to
        // SaveImage, or to the response when SaveImage is empty. opacity is a percentage applied
        // through a color matrix.
        int width = image.Width;
        int height = image.Height;
        // Drawing into a new 24-bit bitmap discards the source's alpha and pixel format before the
        // mark is added.
        System.Drawing.Bitmap bmPhoto = new System.Drawing.Bitmap(width, height,
        System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        bmPhoto.SetResolution(image.HorizontalResolution, image.VerticalResolution);
        System.Drawing.Graphics gbmPhoto = System.Drawing.Graphics.FromImage(bmPhoto);
        gbmPhoto.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        gbmPhoto.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.AssumeLinear;
        gbmPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        gbmPhoto.DrawImage(image, new System.Drawing.Rectangle(0, 0, width, height),
        0, 0, width, height, System.Drawing.GraphicsUnit.Pixel);
        //保证水印图片比原图小（水印图片过大自动压缩处理）
        System.Drawing.Image waterImage = new System.Drawing.Bitmap(WaterMarkImage);
        int waterwidth = waterImage.Width;
        int waterheight = waterImage.Height;
        // A watermark wider than the photo is scaled to half the photo width, keeping its ratio:
        // on an 800 px photo, a 1000x200 mark becomes 400x80. Only width is checked, so a tall
        // narrow mark keeps its size.
        if (waterwidth > image.Width)
        {
            waterImage = new System.Drawing.Bitmap(waterImage, image.Width / 2, image.Width * waterImage.Height / waterImage.Width / 2);
            waterwidth = waterImage.Width;
            waterheight = waterImage.Height;
        }
        //定义需要画出的大小的图片
        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(bmPhoto);
        bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
        System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
        //定义此次绘图为高质量模型 不失帧
        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        System.Drawing.Imaging.ImageAttributes imgAttr = new System.Drawing.Imaging.ImageAttributes();
        System.Drawing.Imaging.ColorMap colorMap = new System.Drawing.Imaging.ColorMap();
        // The remap table turns opaque pure green (ARGB 255,0,255,0) into fully transparent, so
        // such pixels in the mark act as a color key.
        colorMap.OldColor = Color.FromArgb(255, 0, 255, 0);
        colorMap.NewColor = Color.FromArgb(0, 0, 0, 0);
        System.Drawing.Imaging.ColorMap[] remapTable ={
   colorMap
   };
        imgAttr.SetRemapTable(remapTable, System.Drawing.Imaging.ColorAdjustType.Bitmap);
        // The matrix keeps RGB unchanged and multiplies alpha by opacity/100, so 40 draws the mark
        // at 40% of its own alpha.
        float[][] colorMatrixElements = {
     new float[] { 1.0f,  0.0f,  0.0f,  0.0f, 0.0f},
     new float[] { 0.0f,  1.0f,  0.0f,  0.0f, 0.0f},
     new float[] { 0.0f,  0.0f,  1.0f,  0.0f, 0.0f},
     new float[] { 0.0f,  0.0f,  0.0f,  opacity/100, 0.0f},
     new float[] { 0.0f,  0.0f,  0.0f,  0.0f, 1.0f}};
        System.Drawing.Imaging.ColorMatrix wmColorMatrix = new System.Drawing.Imaging.ColorMatrix(colorMatrixElements);
        imgAttr.SetColorMatrix(wmColorMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
        //创建绘制坐标 值等于原图减去水印的图片大小差 如果小于等于0则是中间对齐了
        int xpos = 0;
        // Edges the mark touches get a 10 px margin, and centered axes use (size - mark size)/2.
        // RightBottom on an 800x600 photo with a 400x80 mark gives (390, 510), and unlisted
        // positions stay at (0,0).
        int ypos = 0;
        //判断输入水印的位置信息
        //跟据原图和即将画到图上的水印图片中心对齐
        switch (wmPos)
        {
            case IXTEZO.Common.wmPosition.Middle:
                {
                    xpos = ((int)width - waterwidth) / 2;
                    ypos = (height - waterheight) / 2;
                    break;
                }
            case IXTEZO.Common.wmPosition.TopLeft:
                {
                    xpos = 10;
                    ypos = 10;
                    break;
                }
            case IXTEZO.Common.wmPosition.BottomLeft:
                {
                    xpos = 10;
                    ypos = height - waterheight - 10;
                    break;
                }
            case IXTEZO.Common.wmPosition.Top:
                {
                    xpos = ((int)width - waterwidth) / 2;
                    ypos = 10;
                    break;
                }
            case IXTEZO.Common.wmPosition.Bottom:
                {
                    xpos = ((int)width - waterwidth) / 2;
                    ypos = height - waterheight - 10;
                    break;
                }
            case IXTEZO.Common.wmPosition.RightTop:
                {
                    xpos = (int)width - waterwidth - 10;
                    ypos = 10;
                    break;
                }
            case IXTEZO.Common.wmPosition.RightBottom:
                {
                    xpos = (int)width - waterwidth - 10;
                    ypos = height - waterheight - 10;
                    break;
                }
            case IXTEZO.Common.wmPosition.Left:
                {
                    xpos = 10;
                    ypos = (height - waterheight) / 2;
                    break;
                }
            case IXTEZO.Common.wmPosition.RightMiddle:
                {
                    xpos = (int)width - waterwidth - 10;
                    ypos = (height - waterheight) / 2;
                    break;
                }
        }
        //绘制原图需要嵌入的水印和平滑度
        graphics.DrawImage(waterImage, new System.Drawing.Rectangle(xpos, ypos, waterwidth, waterheight),
       0, 0, waterwidth, waterheight, System.Drawing.GraphicsUnit.Pixel, imgAttr);
        // The source is disposed before saving, which releases the FromFile lock so SaveImage may
        // equal SourceImage.
        image.Dispose();
        //得到原图的图像
        image = bitmap;
        //清除使用的资源
        gbmPhoto.Dispose();
        //清理资源
        graphics.Dispose();
        bmPhoto.Dispose();
        //输出文件流
        if (!string.IsNullOrEmpty(SaveImage))
        {//输出到文件流
            image.Save(SaveImage, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
        else
        {//保存到响应中
            MemoryStream ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            System.Web.HttpContext.Current.Response.Clear();
            System.Web.HttpContext.Current.Response.ClearContent();
            System.Web.HttpContext.Current.Response.ContentType = "image/Jpeg";
            System.Web.HttpContext.Current.Response.BinaryWrite(ms.GetBuffer());
        }
        image.Dispose();
        waterImage.Dispose();
        bitmap.Dispose();
    }
    /// <summary>
    /// Returns the first installed GDI+ encoder whose MIME type equals mimeType exactly, or null
    /// when none does.
    /// </summary>
    private static System.Drawing.Imaging.ImageCodecInfo GetEncoderInfo(string mimeType)
    {
        int j;
        System.Drawing.Imaging.ImageCodecInfo[] encoders;
        encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
        for (j = 0; j < encoders.Length; ++j)
        {
            if (encoders[j].MimeType == mimeType)
                return encoders[j];
        }
        return null;
    }

    /// <summary>
    /// Shrinks the image at path to the given width, keeping its ratio, when it is wider. The
    /// original is copied to newpath and the shrunk JPEG is written back to path. Returns true only
    /// when all of that completes, so narrower images and any exception give false.
    /// </summary>
    public static bool ResizePic(string path, string newpath, int width)
    {
        var result = false;
        try
        {
            using (System.Drawing.Bitmap imgReal = new System.Drawing.Bitmap(path))
            {
                if (imgReal.Width > width)
                {
                    // Integer arithmetic: 1200x900 at width 600 gives 600*900/1200 = 450.
                    var height = width * imgReal.Height / imgReal.Width;
                    //imgReal 图像的原大小
                    using (System.Drawing.Bitmap piccompress = new System.Drawing.Bitmap(width, height)) //piccompress声明的主要是做图像缩小之用的，用于生以前端显示的缩略图 
                    {
                        // DrawImage with only a target rectangle scales the whole source into the
                        // smaller bitmap.
                        System.Drawing.Graphics gph = System.Drawing.Graphics.FromImage(piccompress);
                        gph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                        gph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        gph.Clear(System.Drawing.Color.Transparent);
                        System.Drawing.Rectangle frm = new System.Drawing.Rectangle(0, 0, imgReal.Width, imgReal.Height); //图象的大小,此处为原图
                        System.Drawing.Rectangle to = new System.Drawing.Rectangle(0, 0, piccompress.Width, piccompress.Height);//压缩后的图片大小
                        gph.DrawImage(imgReal, to);//需要处理的图片
                        gph.Dispose();
                        var di = Path.GetDirectoryName(newpath);
                        if (!Directory.Exists(di))
                        {
                            Directory.CreateDirectory(di);
                        }
                        // File.Copy without overwrite throws if newpath already exists, and the
                        // empty catch then returns false.
                        File.Copy(path, newpath);
                        piccompress.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    result = true;
                }
            }
        }
        catch { }

        return result;
    }
    /// <summary>
    /// 裁剪图片神器
    /// </summary>
    public static int ResizePic(FileInfo info, int size)
    {
        // Reduces an image file larger than size kilobytes. It keeps a one-time copy under
        // uploadfiles\compile, calls the width-based ResizePic with a newcompile backup, and then
        // re-encodes the file as JPEG at quality 80 through a temporary sibling file. Returns the
        // resulting length in bytes, or 0 when the file was within the limit.
        var filepath = info.FullName;
        var newFilePath = filepath.ToLower();
        var uploadFilesPath = "\\uploadfiles\\";
        if (newFilePath.Contains(uploadFilesPath))
        {
            newFilePath = newFilePath.Replace(uploadFilesPath, uploadFilesPath + "compile\\");
        }
        else
        {
            var siteBase = IXTEZO.Utls.IOUtls.GetMapPath("/").ToLower();
            newFilePath = newFilePath.Replace(siteBase, ""); 
            newFilePath = newFilePath.TrimStart('\\');
            newFilePath = Path.Combine(siteBase, uploadFilesPath.TrimStart('\\') + "compile\\" + newFilePath);
        }
        var extName = Path.GetExtension(filepath);
        // size is in kilobytes, so 200 gives 204,800 bytes.
        Int64 bit = size * 1024;
        if (info.Length > bit)
        {
            var di = Path.GetDirectoryName(newFilePath);
            if (!Directory.Exists(di))
            {
                Directory.CreateDirectory(di);
            }
            // The compile copy is made only once, so it keeps the first original even if the file
            // is processed again later.
            if (!File.Exists(newFilePath))
            {
                File.Copy(filepath, newFilePath);
            }
            // The resize backup path swaps the compile folder for newcompile, and the target width
            // is fixed at 600 px.
            ResizePic(filepath, newFilePath.Replace("\\compile\\", "\\newcompile\\"), 600);
        }



        // Marker inserted before the extension for the temporary file, so a.jpg uses
        // a_$bitmap$.jpg.
        string bitmapMain = "_$bitmap$";
        // FileInfo caches Length once read until Refresh is called, so this test and the loop
        // below still see the size measured before the resize above.
        if (info.Length > bit)
        {
            System.Drawing.Bitmap bitmap = null;
            System.Drawing.Imaging.ImageCodecInfo codec = GetEncoderInfo("image/jpeg");
            System.Drawing.Imaging.Encoder quality = System.Drawing.Imaging.Encoder.Quality;
            System.Drawing.Imaging.EncoderParameters eps = new System.Drawing.Imaging.EncoderParameters(1);
            var quantity = 80;
            var path = filepath;
            var path2 = filepath.Replace(extName, bitmapMain + extName);
            // isPath tracks which of path and path2 holds the latest version. Each write goes to
            // the other file and then flips it.
            var isPath = true;
            var spathaaa = string.Empty;
            // The first pass redraws the image unchanged into a new bitmap, saves it as JPEG to
            // path2, and flips isPath so the next read comes from path2.
            using (bitmap = new System.Drawing.Bitmap(filepath))
            {
                using (System.Drawing.Bitmap ret = new System.Drawing.Bitmap(bitmap.Width, bitmap.Height))
                {
                    spathaaa = !isPath ? path : path2;
                    //读取图片
                    System.Drawing.Graphics gph = System.Drawing.Graphics.FromImage(ret);
                    gph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                    gph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    gph.Clear(System.Drawing.Color.Transparent);
                    System.Drawing.Rectangle frm = new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height);
                    System.Drawing.Rectangle to = new System.Drawing.Rectangle(0, 0, ret.Width, ret.Height);
                    gph.DrawImage(bitmap, to);
                    gph.Dispose();
                    ret.Save(spathaaa, System.Drawing.Imaging.ImageFormat.Jpeg);
                    isPath = !isPath;
                }
            }
            // With quantity starting at 80 and the loop requiring more than 70, exactly one pass
            // runs. It reads path2, saves it at quality 80 over the original path, and leaves
            // spathaaa pointing at filepath.
            while (info.Length > bit && quantity > 70)
            {
                using (var pic = bitmap = new System.Drawing.Bitmap(isPath ? path : path2))
                {
                    spathaaa = !isPath ? path : path2;
                    var eqp = new System.Drawing.Imaging.EncoderParameter(quality, quantity);
                    eps.Param[0] = eqp;
                    bitmap.Save(spathaaa, codec, eps);
                    quantity -= 10;
                    isPath = !isPath;
                }
            }
            try
            {
                // If the last write went to the temporary file, it is copied over the original.
                // The temporary file is then deleted, and errors in this step are ignored.
                if (spathaaa.EndsWith(bitmapMain + extName))
                {
                    File.Copy(spathaaa, filepath, true);
                    spathaaa = filepath;
                }
                File.Delete(path2);
            }
            catch { }
            // The returned size is read fresh from whichever file holds the final result.
            return (int)new FileInfo(spathaaa).Length;
        }
        return 0;
    }

    /// <summary>
    /// 报错一个对话框
    /// </summary>
    public static void showError(string message)
    {
        // Writes {error:1, fileID:-1, message} as JSON with a text/html type and ends the
        // response. In classic ASP.NET, Response.End aborts the thread, so the calling handler
        // does not continue, and callers that do not return after showError depend on this.
        HttpContext context = HttpContext.Current;
        System.Collections.Hashtable data = new Hashtable();
        data["error"] = 1;
        data["fileID"] = -1;
        data["message"] = message;
        context.Response.AddHeader("Content-Type", "text/html; charset=UTF-8");
        context.Response.Write(
            LitJson.JsonMapper.ToJson(data)
            );
        context.Response.End();
    }
}

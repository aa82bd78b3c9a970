using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>The editor's uploads, posted as multipart/form-data to site/example/upload.aspx of the running site.</summary>
    public class UploadTests
    {
        // The album and the attachment column, there before the site first reads (and caches) its columns.
        static UploadTests()
        {
            TestSite.SiteSql("INSERT IGNORE INTO tbPictureColumn (ID,Title,ParentID,Path,InputTime,Enable,OrderID) VALUES (15601,'h15b album',0,'/album15/',NOW(),1,1)");
            TestSite.SiteSql("INSERT IGNORE INTO tbFilesColumn (ID,Title,ParentID,Path,InputTime,Enable,OrderID) VALUES (15602,'h15b files',0,'/files15/',NOW(),1,1)");
        }

        /// <summary>Posts the fields (name, value, ...) and, when given, the file as imgFile; returns the JSON reply.</summary>
        static JObject Post(string query, string fileName, byte[] file, params string[] fields)
        {
            string b = "----h15b" + Guid.NewGuid().ToString("N");
            var req = (HttpWebRequest)WebRequest.Create(TestSite.Url + "/example/upload.aspx" + query);
            req.Method = "POST";
            req.ContentType = "multipart/form-data; boundary=" + b;
            var body = new MemoryStream();
            Action<string> w = s => { byte[] x = Encoding.UTF8.GetBytes(s); body.Write(x, 0, x.Length); };
            for (int i = 0; i < fields.Length; i += 2) w("--" + b + "\r\nContent-Disposition: form-data; name=\"" + fields[i] + "\"\r\n\r\n" + fields[i + 1] + "\r\n");
            if (file != null)
            {
                w("--" + b + "\r\nContent-Disposition: form-data; name=\"imgFile\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
                body.Write(file, 0, file.Length);
                w("\r\n");
            }
            w("--" + b + "--\r\n");
            using (Stream s = req.GetRequestStream()) body.WriteTo(s);
            return JObject.Parse(TestSite.Text((HttpWebResponse)req.GetResponse()));
        }

        static byte[] Download(string url) { using (var c = new WebClient()) return c.DownloadData(TestSite.Url + url); }

        static byte[] Png(int w, int h, Color color)
        {
            using (var bmp = new Bitmap(w, h))
            using (var ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(color);
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        [Fact]
        public void EditorUploadSavesFileAndRowAndReplacesIt()
        {
            byte[] red = Png(40, 30, Color.Red), blue = Png(40, 30, Color.Blue);
            string title = "h15b-up-" + DateTime.Now.Ticks;
            JObject r = Post("?dir=image", "red.png", red, "Title", title);
            string url = (string)r["url"];
            Assert.Equal(0, (int)r["error"]);
            Assert.Matches(@"^/uploadfiles/image/\d{8}/\d{14}_\d{4}\.png$", url);
            Assert.Equal(red, Download(url));
            Assert.Equal(url + "|" + title + "|" + red.Length, TestSite.SiteSql("select concat(Path,'|',FileName,'|',ContentSize) from tbFiles where ID=@p0", (int)r["fileID"]));
            // Replace mode overwrites the file at the given path and keeps its address.
            r = Post("", "blue.png", blue, "ReplaceFile", url);
            Assert.Equal(-1, (int)r["fileID"]);
            Assert.Equal(blue, Download(url));
        }

        [Theory]
        [InlineData("", null, 0, "", "请选择文件")]
        [InlineData("?dir=image", "big.png", 1100, "", "上传文件大小超过限制")]
        [InlineData("?dir=image", "note.txt", 1, "", "只允许gif,jpg,jpeg,png,bmp,ico格式")]
        [InlineData("?dir=bogus", "a.png", 1, "", "目录名不正确")]
        [InlineData("?dir=file", "run.exe", 1, "", "只允许zip,rar,txt,pdf,doc,docx,xls,xlsx格式")]
        [InlineData("", "a.png", 1, "ReplaceFile=/../web.png", "文件路径错误")]
        [InlineData("", "a.png", 1, "ReplaceFile=/Config/x.jpg", "文件后缀错误，请上传.jpg后缀文件")]
        [InlineData("?to=picture", "a.png", 1, "ColumnID=999999", "请选择相册")]
        [InlineData("?to=picture", "big.png", 1100, "ColumnID=15601", "上传文件大小超过限制")]
        [InlineData("?to=files", "big.zip", 2100, "ColumnID=15602", "上传文件大小超过限制")]
        [InlineData("?to=files", "run.exe", 1, "ColumnID=15602", "只允许zip,rar,txt,pdf,doc,docx,xls,xlsx格式")]
        public void UploadRefusals(string query, string name, int kb, string field, string message)
        {
            string[] f = field.Length == 0 ? new string[0] : field.Split('=');
            JObject r = Post(query, name, name == null ? null : new byte[kb * 1024], f);
            Assert.Equal(1, (int)r["error"]);
            Assert.Contains(message, (string)r["message"]);
        }

        [Fact]
        public void PictureUploadWithTextWatermarkKeepsOriginalAndReplaces()
        {
            byte[] black = Png(300, 120, Color.Black);
            JObject r = Post("?to=picture", "night.png", black, "ColumnID", "15601", "Watermark", "true");
            string url = (string)r["url"];
            Assert.Equal("night", (string)r["name"]);
            Assert.StartsWith("/uploadfiles/album15/", url);
            // The original goes to /uploadfiles/bak/; the album's copy carries the white text of the site's setting.
            Assert.Equal(black, Download(url.Replace("/uploadfiles/", "/uploadfiles/bak/")));
            using (var bmp = new Bitmap(new MemoryStream(Download(url))))
            {
                int light = 0;
                for (int x = 0; x < bmp.Width; x++) for (int y = 0; y < bmp.Height; y++) if (bmp.GetPixel(x, y).GetBrightness() > 0.3) light++;
                Assert.True(light > 100, light.ToString());
            }
            int id = (int)r["fileID"];
            Assert.Equal("15601|1|1", TestSite.SiteSql("select concat(ColumnID,'|',IsThumb,'|',Revision) from tbPicture where ID=@p0", id));
            // Replacing by ID writes the new image over the same path and counts a revision.
            byte[] green = Png(30, 30, Color.Green);
            r = Post("?to=picture", "green.png", green, "ReplaceFile", id.ToString());
            Assert.Equal(url, (string)r["url"]);
            Assert.Equal(green, Download(url));
            Assert.Equal("2|green.png", TestSite.SiteSql("select concat(Revision,'|',SrcFilename) from tbPicture where ID=@p0", id));
        }

        [Fact]
        public void AttachmentUploadGoesToItsColumn()
        {
            byte[] doc = Encoding.UTF8.GetBytes(new string('x', 3000));
            JObject r = Post("?to=files", "Report.TXT", doc, "ColumnID", "15602", "Title", "h15b report");
            string url = (string)r["url"];
            Assert.Matches(@"^/uploadfiles/files15/\d{14}_\d{4}\.txt$", url);
            Assert.Equal(doc, Download(url));
            // Size is kept in KB.
            Assert.Equal("15602|h15b report|2|Report.TXT", TestSite.SiteSql("select concat(ColumnID,'|',Title,'|',ContentSize,'|',SrcFilename) from tbFiles where ID=@p0", (int)r["fileID"]));
        }

        [Fact]
        public void ImagesResizedToColumnSizeAndCompressed()
        {
            string r = TestSite.Run(() =>
            {
                var ctx = System.Web.HttpContext.Current;
                string dir = ctx.Server.MapPath("/uploadfiles/h15b/");
                Directory.CreateDirectory(dir);
                var rnd = new Random(15);
                using (var bmp = new Bitmap(900, 450))
                {
                    for (int x = 0; x < 900; x++) for (int y = 0; y < 450; y++) bmp.SetPixel(x, y, Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256)));
                    bmp.Save(dir + "big.JPG", System.Drawing.Imaging.ImageFormat.Jpeg);
                    bmp.Save(dir + "col.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                // Over 50 KB: the original is kept under /uploadfiles/compile/, the file shrinks to 600 wide, re-encoded.
                long before = new FileInfo(dir + "big.JPG").Length;
                int after = UploadTools.ResizePic(new FileInfo(dir + "big.JPG"), 50);
                string res = (after > 0 && after < before) + "," + Image.FromFile(dir + "big.JPG").Width + ","
                    + Directory.GetFiles(ctx.Server.MapPath("/uploadfiles/compile/"), "big.jpg", SearchOption.AllDirectories).Length;
                // A column's size from ColumnExtend.xml: the file gets a new name at that size, its tbFiles row follows.
                var list = ColumnExtendXMLTools.Deserialize();
                list.RemoveAll(c => c.ID == 15603);
                list.Add(new ColumnExtend { ID = 15603, UrlType = IXTEZO.Web.API.ColumnType.Product, Width = 120, Height = 80 });
                ColumnExtendXMLTools.CreateInfo(list);
                var row = new IXTEZO.Entities.tbFiles { Path = "/uploadfiles/h15b/col.jpg", FileName = "col", ColumnID = 1, Enable = true, InputTime = DateTime.Now, UpdateTime = DateTime.Now };
                int id = BlueCrystal.Data.DbSession.Default.Save(row);
                string file = row.Path;
                bool changed = IXTEZO.Web.API.SysCommon.ChangeImageSize(15603, IXTEZO.Web.API.ColumnType.Product, ref file);
                Image small = Image.FromFile(ctx.Server.MapPath(file));
                res += "|" + changed + "," + small.Width + "x" + small.Height + "," + File.Exists(dir + "col.jpg") + ","
                    + (BlueCrystal.Data.DbSession.Default.Get<IXTEZO.Entities.tbFiles>(new object[] { id }).Path == file);
                small.Dispose();
                // Already at size, or a type with no configured size: nothing changes.
                string same = file;
                res += "|" + IXTEZO.Web.API.SysCommon.ChangeImageSize(15603, IXTEZO.Web.API.ColumnType.Product, ref same) + "," + (same == file)
                    + "," + IXTEZO.Web.API.SysCommon.ChangeImageSize(IXTEZO.Web.API.ColumnType.News, ref same);
                return res;
            });
            Assert.Equal("True,600,1|True,120x80,False,True|False,True,False", r);
        }
    }
}

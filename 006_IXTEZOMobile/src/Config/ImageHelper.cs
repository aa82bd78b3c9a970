/*
 * Resizes image files on disk into thumbnails through a chain of MakeSmallImage overloads. The
 * config-driven entry points read MImageFlag and the Mode setting. The mode overload turns the
 * requested box into a target size and may first crop the centre into a temporary file. The type
 * overload then picks a JPEG quality and hands off to SendSmallImage, which draws the source
 * stretched onto a bitmap of exactly the target size via DrawImage. The result is saved with the
 * JPEG encoder or, for .gif sources, through UpdateImgBackGround, which quantizes the bitmap and
 * marks white transparent with MakeTransparentGif.
 */
namespace IXTEZO.Mobile.Config
{
    using System;
    using System.IO;
    using System.Drawing.Drawing2D;
    using System.Drawing;
    using System.Drawing.Imaging;
    using ImageQuantization;
    using IXTEZO;

    /// <summary>
    /// Holds only static members; the one shared state is GQOP, read from config once when the type
    /// initializes.
    /// </summary>
    public class ImageHelper
    {
        /// <summary>
        /// Config-driven entry point: MImageFlag becomes the quality type, and a non-empty Mode
        /// setting routes through the mode overload, which may crop or rescale one side; otherwise
        /// the box is used as given with no cropping.
        /// </summary>
        public static void MakeSmallImage(string originalImagePath, string thumbnailPath, int width, int height)
        {
            int flag = Convert.ToInt32(MobileConfig.MImageFlag);
            string mode2 = MobileConfig.GetConfig("Mode");
            if (!string.IsNullOrEmpty(mode2))
                MakeSmallImage(originalImagePath, thumbnailPath, width, height, mode2, flag);
            else
                MakeSmallImage(originalImagePath, thumbnailPath, width, height, flag);
        }
        /// <summary>
        /// Works out the target size from the mode, then resizes the image to it, after "Cut" has
        /// cut the middle part of the target's shape. With "W", width 120 and a 600x400 source,
        /// H = 400 * 120 / 600 = 80.
        /// </summary>
        public static void MakeSmallImage(string originalImagePath, string thumbnailPath, int width, int height, string mode, int type, bool isContent)
        {
            System.Drawing.Image image = null;
            try
            {
                image = System.Drawing.Image.FromFile(originalImagePath);
                int W = width;
                int H = height;
                int towidth = image.Width;
                int toheight = image.Height;
                int x = 0;
                int y = 0;

                // HW and any unknown mode keep W and H as passed, so the source is stretched to
                // that box. Integer division truncates: with mode H, height 100 and a 600x400
                // source, W = 600 * 100 / 400 = 150.
                switch (mode)
                {
                    case "HW"://指定高宽缩放（可能变形）                
                        break;
                    case "W"://指定宽，高按比例
                        H = image.Height * width / image.Width;
                        break;
                    case "H"://指定高，宽按比例
                        W = image.Width * height / image.Height;
                        break;
                    case "Cut"://指定高宽裁减（不变形）                
                        // Cut compares aspect ratios: a relatively wider source keeps its full
                        // height and trims both sides equally. For a 600x400 source into 100x100,
                        // 1.5 > 1, so towidth = 400 * 100 / 100 = 400 and x = (600 - 400) / 2 =
                        // 100. A taller source keeps its full width and is trimmed top and bottom
                        // through y.
                        if ((double)image.Width / (double)image.Height > (double)W / (double)H)
                        {
                            toheight = image.Height;
                            towidth = image.Height * W / H;
                            x = (image.Width - towidth) / 2;
                        }
                        else
                        {
                            towidth = image.Width;
                            toheight = image.Width * height / W;
                            y = (image.Height - toheight) / 2;
                        }
                        break;
                    default:
                        break;
                }

                // Only Cut crops: the centre region is rendered to a temporary PNG-encoded file,
                // resized from there to W by H, and the file is then deleted. Other modes resize
                // the original file directly.
                if (mode == "Cut")
                {
                    // The cut part is saved beside the source, under the source's extension, which picks the GIF path.
                    string cutPath = originalImagePath + "_cut" + Path.GetExtension(originalImagePath);
                    using (Bitmap cut = new Bitmap(towidth, toheight))
                    {
                        using (Graphics g = Graphics.FromImage(cut)) g.DrawImage(image, new Rectangle(0, 0, towidth, toheight), x, y, towidth, toheight, GraphicsUnit.Pixel);
                        cut.Save(cutPath, ImageFormat.Png);
                    }
                    MakeSmallImage(cutPath, thumbnailPath, W, H, type);
                    File.Delete(cutPath);
                }
                else
                    MakeSmallImage(originalImagePath, thumbnailPath, W, H, type);
                // The source image stays loaded until here, and an Image opened with FromFile
                // keeps its file open, so the source remains in use during the nested resize.
                image.Dispose();
            }
            catch (Exception)
            {
                image.Dispose();
                throw;
            }
        }


        /// <summary>
        /// Same as the seven-argument form with isContent false.
        /// </summary>
        public static void MakeSmallImage(string originalImagePath, string thumbnailPath, int width, int height, string mode, int type)
        {
            MakeSmallImage(originalImagePath, thumbnailPath, width, height, mode, type, false);
        }


        /// <summary>
        /// Resizes a file in place to width by height, using the MImageFlag quality type. A file
        /// already at that size is left untouched. Otherwise the original is copied to a temporary
        /// sibling, deleted, and rewritten from the copy at the original path.
        /// </summary>
        public static void MakeSmallImage(string originalImagePath, int width, int height)
        {
            int flag = Convert.ToInt32(MobileConfig.MImageFlag);
            System.Drawing.Image image = null;
            try
            {
                image = System.Drawing.Image.FromFile(originalImagePath);
                int imageWidth = image.Width;
                int imageHeight = image.Height;
                if (imageWidth == width && imageHeight == height)
                {
                    image.Dispose();
                }
                else
                {
                    // The temporary name inserts a random five-digit number before the extension,
                    // so photo.jpg becomes for example photo12345.jpg. The path must contain a dot
                    // for these Substring calls to work.
                    int len = originalImagePath.LastIndexOf('.');
                    int seed = (int)System.DateTime.Now.Ticks;
                    System.Random random = new System.Random(seed);
                    string tempPath = originalImagePath.Substring(0, len) + random.Next(10000, 99999) + originalImagePath.Substring(len);
                    // Disposed before the copy and delete, because an Image loaded with FromFile
                    // keeps its source file open.
                    image.Dispose();
                    if (System.IO.File.Exists(originalImagePath))
                    {
                        File.Copy(originalImagePath, tempPath);
                        File.Delete(originalImagePath);
                        // The temporary copy is the source and the freed original path is the
                        // destination. The type overload resizes only when the size differs, which
                        // is always the case on this branch.
                        MakeSmallImage(tempPath, originalImagePath, width, height, flag);
                        File.Delete(tempPath);
                    }
                }
            }
            catch (Exception)
            {
                image.Dispose();
                throw;
            }
        }

        /// <summary>
        /// JPEG quality used for type 2, read once from the GQOP setting with 90 passed to ParseInt
        /// as the fallback.
        /// </summary>
        private static int GQOP = ComUtls.ParseInt(MobileConfig.GetConfig("GQOP"), 90);
        /// <summary>  
        /// 按照相同的高宽生成缩略图  
        /// </summary>  
        /// <param name="originalImagePath">图片源路径</param>  
        /// <param name="thumbnailPath">路径</param>  
        /// <param name="width">缩略图宽度</param>  
        /// <param name="height">缩略图高度</param>  
        public static void MakeSmallImage(string originalImagePath, string thumbnailPath, int width, int height, int type)
        {
            System.Drawing.Image image = null;
            try
            {
                image = System.Drawing.Image.FromFile(originalImagePath);
                int originalWidth = image.Width;
                int originalHeight = image.Height;

                // Forward slashes become the platform separator so SendSmallImage can split off
                // the directory part by Path.DirectorySeparatorChar.
                thumbnailPath = thumbnailPath.Replace('/', Path.DirectorySeparatorChar);
                int quality = 10;
                // Quality depends on type: 0 gives 80 and 1 gives 100. Type 2 gives GQOP and
                // doubles the box, so 100x80 becomes 200x160. Any other value is used as the
                // quality itself, for example 75.
                if (width != originalWidth || height != originalHeight)
                {
                    switch (type)
                    {
                        case 0:
                            quality = 80;
                            break;
                        case 1:
                            quality = 100;
                            break;
                        case 2:
                            quality = GQOP;
                            width *= 2;
                            height *= 2;
                            break;
                        default:
                            quality = type;
                            break;
                    }

                    string extension = Path.GetExtension(originalImagePath).ToLower();

                    // Only a .gif extension, compared in lower case, sends the result through the
                    // transparent-background path.
                    SendSmallImage(originalImagePath, thumbnailPath, width, height, quality, extension == ".gif");
                }
                else
                {
                    // A source already at the exact size is copied unchanged. Any copy failure,
                    // such as an existing destination file, is swallowed.
                    try
                    {
                        if (File.Exists(originalImagePath))
                            File.Copy(originalImagePath, thumbnailPath);
                    }
                    catch (Exception) { }
                }
                image.Dispose();
            }
            catch (Exception)
            {
                image.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Scales fileName to exactly maxWidth by maxHeight and writes it to newFile, with flag
        /// passed as the JPEG quality encoder parameter. The Graphics from DrawImage is disposed
        /// before encoding, and both images are disposed before returning or rethrowing.
        /// </summary>
        public static void SendSmallImage(string fileName, string newFile, int maxWidth, int maxHeight, int flag, bool isBgTransparent)
        {
            System.Drawing.Image img = null;
            System.Drawing.Bitmap outBmp = null;
            try
            {
                img = System.Drawing.Image.FromFile(fileName);
                System.Drawing.Imaging.ImageFormat imgFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                Graphics g = DrawImage(maxWidth, maxHeight, img, ref outBmp);

                g.Dispose();
                System.Drawing.Imaging.EncoderParameters jpegParams = new System.Drawing.Imaging.EncoderParameters(1);
                long[] quality = new long[1];
                quality[0] = flag;
                System.Drawing.Imaging.EncoderParameter jpegParam = new System.Drawing.Imaging.EncoderParameter(Encoder.Quality, quality);
                jpegParams.Param[0] = jpegParam;
                System.Drawing.Imaging.ImageCodecInfo jpegICI = null;
                System.Drawing.Imaging.ImageCodecInfo[] arrayICI = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                // Picks the first installed encoder whose FormatDescription is exactly JPEG. If
                // none matches, jpegICI stays null and the plain ImageFormat.Jpeg save below is
                // used, which takes no quality parameter.
                for (int ig = 0; ig < arrayICI.Length; ig++)
                {
                    string formatDescription = arrayICI[ig].FormatDescription;
                    if (arrayICI[ig].FormatDescription.Equals("JPEG"))
                    {
                        jpegICI = arrayICI[ig];

                        break;
                    }
                }
                string direPath = newFile;
                // Keeps the directory part including its trailing separator, so CreateDirectory
                // gets a folder path.
                if (direPath.LastIndexOf(Path.DirectorySeparatorChar) > 0)
                {
                    direPath = direPath.Substring(0, direPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                }
                // Creates the output folder when it is missing, so newFile may point into a
                // directory that does not exist yet.
                if (!Directory.Exists(direPath))
                {
                    Directory.CreateDirectory(direPath);
                }
                if (isBgTransparent)
                {
                    // Index 2 selects the UpdateImgBackGround branch whose fallback format is
                    // JPEG; the same quality parameters and encoder are passed on.
                    UpdateImgBackGround(outBmp, newFile, 2, jpegParams, jpegICI);
                }
                else
                {
                    if (jpegICI != null)
                    {
                        outBmp.Save(newFile, jpegICI, jpegParams);
                    }
                    else
                    {
                        outBmp.Save(newFile, imgFormat);
                    }
                }

                img.Dispose();
                outBmp.Dispose();
            }
            catch (Exception)
            {
                img.Dispose();
                outBmp.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Allocates outBmp at exactly maxWidth by maxHeight and draws img stretched across it,
        /// with no aspect correction. The caller owns both outBmp and the returned Graphics and
        /// must dispose them.
        /// </summary>
        public static System.Drawing.Graphics DrawImage(int maxWidth, int maxHeight, System.Drawing.Image img, ref System.Drawing.Bitmap outBmp)
        {
            System.Drawing.Size size = new System.Drawing.Size(Convert.ToInt32(maxWidth), Convert.ToInt32(maxHeight));

            outBmp = new System.Drawing.Bitmap(size.Width, size.Height);
            // The string-keyed InvokeMobileToolsMethod call is tried first. If its result is a
            // Graphics, that object is returned as is, and the clearing and drawing below are
            // skipped.
            object result = "DrawImage".InvokeMobileToolsMethod(size, img, outBmp);
            if (result is System.Drawing.Graphics)
                return ((System.Drawing.Graphics)result);

            Graphics g = Graphics.FromImage(outBmp);
            string strDrawImageClearColor = MobileConfig.GetConfig("DrawImageClearColor");
            // If DrawImageClearColor is set to false, no clearing happens. An empty value falls
            // back to Wheat, and any other value is taken as a colour name, such as White. The
            // clear colour shows through transparent parts of the source.
            if (!"false".Equals(strDrawImageClearColor))
            {
                Color drawImageClearColor = string.IsNullOrEmpty(strDrawImageClearColor) ? Color.Wheat : Color.FromName(strDrawImageClearColor);
                g.Clear(drawImageClearColor);
            }
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;

            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // The whole source rectangle maps onto the whole target, so a 600x400 source drawn
            // into 100x100 is squeezed horizontally.
            g.DrawImage(img, new System.Drawing.Rectangle(0, 0, size.Width, size.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);

            return g;
        }

        /// <summary>
        /// Re-encodes bitmap as a GIF in memory and copies it byte by byte. Along the way it
        /// records the palette index whose RGB equals color and writes that index as the
        /// transparent index into each length-4 graphic control extension sub-block. Returns null
        /// when the header signature does not match or a sub-block is shorter than its length byte
        /// says.
        /// </summary>
        public static Bitmap MakeTransparentGif(Bitmap bitmap, Color color)
        {
            byte red = color.R;
            byte green = color.G;
            byte blue = color.B;

            MemoryStream raw = new MemoryStream();
            bitmap.Save(raw, ImageFormat.Gif);
            MemoryStream gif = new MemoryStream((int)raw.Length);

            int read = 0;
            byte[] buffer = new byte[256];
            byte index = 0;

            raw.Seek(0, SeekOrigin.Begin);
            // The 13 bytes are the GIF header plus the logical screen descriptor; only the first
            // three are checked against fixed values.
            read = raw.Read(buffer, 0, 13);
            if (buffer[0] != 71
            || buffer[1] != 73
            || buffer[2] != 70)
            {
                return null;
            }

            gif.Write(buffer, 0, 13);

            int size = 0;
            // Byte 10 holds packed fields: bit 0x80 flags a global colour table of 2^(low three
            // bits + 1) entries. Only a 256-entry table is scanned, since low bits 7 give 1 << 8 =
            // 256; any other size sets 0, so no colour is searched and index stays 0.
            if ((buffer[10] & 0x80) > 0)
            {
                size = 1 << ((buffer[10] & 7) + 1) == 256 ? 256 : 0;
            }
            while (size > 0)
            {
                raw.Read(buffer, 0, 3);
                if (buffer[0] == red
                && buffer[1] == green
                && buffer[2] == blue)
                {
                    // size counts down from 256, so the entry read when size is 256 gets index 0
                    // and the one read at size 1 gets 255. A later match overwrites an earlier
                    // one.
                    index = (byte)(256 - size);
                }

                gif.Write(buffer, 0, 3);
                size--;
            }

            bool isGcePresent = false;

            while (true)
            {
                // Each byte after the colour table is copied through. An extension introducer
                // starts sub-block handling; any other byte ends the scan, and the rest of the
                // stream is copied as is.
                raw.Read(buffer, 0, 1);
                gif.Write(buffer, 0, 1);

                // look for the GCE sequence
                if (buffer[0] == 0x21)
                {
                    raw.Read(buffer, 0, 1);
                    gif.Write(buffer, 0, 1);
                    isGcePresent = buffer[0] == 0xf9;

                    // read to the terminating sequence
                    // and add the data to our stream
                    while (true)
                    {
                        // Sub-blocks are a length byte followed by that many bytes. A zero length
                        // ends the extension, and the length byte is copied before it is checked.
                        raw.Read(buffer, 0, 1);
                        gif.Write(buffer, 0, 1);

                        if (buffer[0] == 0x00)
                            break;


                        read = buffer[0];
                        if (raw.Read(buffer, 0, read) != read)
                        {
                            return null;
                        }

                        if (isGcePresent && read == 0x04)
                        {
                            // set the transparent color index
                            // and the transparent color flag
                            buffer[0] |= 0x01;
                            buffer[3] = index;

                        }

                        gif.Write(buffer, 0, read);
                    }

                    continue;
                }

                // copy the remaining data to the stream
                // and leave the loop.
                if (read > 0)
                {
                    do
                    {
                        read = raw.Read(buffer, 0, 1);
                        gif.Write(buffer, 0, 1);
                    } while (read > 0);
                }
                break;
            }

            raw.Close();
            gif.Flush();

            // Bitmap reads from gif's current position, so the stream is rewound first.
            gif.Seek(0, SeekOrigin.Begin);
            return new Bitmap(gif);
        }

        /// <summary>
        /// Linear search of the installed encoders by exact MIME type string; returns null when
        /// none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType.Equals(mimeType))
                    return encoders[j];
            }
            return null;
        }

        /// <summary>
        /// Quantizes myPic, marks pure white transparent through MakeTransparentGif, and saves the
        /// result to fileName. Every case saves with jpegICI and encoderParams when an encoder is
        /// given. index only picks the fallback format used without one: 1 GIF, 2 JPEG, 3 BMP, 4
        /// PNG. Any other index writes nothing.
        /// </summary>
        public static void UpdateImgBackGround(System.Drawing.Bitmap myPic, string fileName, int index, EncoderParameters encoderParams, ImageCodecInfo jpegICI)
        {
            switch (index)
            {
                case 1:
                    GetEncoderInfo("image/gif");
                    Encoder enc = Encoder.Quality;
                    EncoderParameters ep = new EncoderParameters(1);
                    EncoderParameter ep1 = new EncoderParameter(enc, (long)100);
                    ep.Param[0] = ep1;
                    // GetThumbnailImage at the bitmap's own size yields a separate Image to
                    // quantize. The quantized bitmap is disposed by the using block after saving.
                    Image bitm = myPic.GetThumbnailImage(myPic.Width, myPic.Height, null, IntPtr.Zero);

                    OctreeQuantizer quantizer = new OctreeQuantizer(255, 8);
                    using (Bitmap quantized = quantizer.Quantize(bitm))
                    {
                        if (jpegICI != null)
                        {
                            MakeTransparentGif(quantized, Color.White).Save(fileName, jpegICI, encoderParams);
                        }
                        else
                        {
                            MakeTransparentGif(quantized, Color.White).Save(fileName, ImageFormat.Gif);
                        }
                    }
                    break;
                case 2:
                    bitm = myPic.GetThumbnailImage(myPic.Width, myPic.Height, null, IntPtr.Zero);
                    quantizer = new OctreeQuantizer(255, 8);
                    using (Bitmap quantized = quantizer.Quantize(bitm))
                    {
                        if (jpegICI != null)
                        {
                            MakeTransparentGif(quantized, Color.White).Save(fileName, jpegICI, encoderParams);
                        }
                        else
                        {
                            MakeTransparentGif(quantized, Color.White).Save(fileName, ImageFormat.Jpeg);
                        }
                    }
                    break;
                case 3:
                    bitm = myPic.GetThumbnailImage(myPic.Width, myPic.Height, null, IntPtr.Zero);
                    quantizer = new OctreeQuantizer(255, 8);
                    using (Bitmap quantized = quantizer.Quantize(bitm))
                    {
                        if (jpegICI != null)
                        {
                            MakeTransparentGif(quantized, Color.White).Save(fileName, jpegICI, encoderParams);
                        }
                        else
                        {
                            MakeTransparentGif(quantized, Color.White).Save(fileName, ImageFormat.Bmp);
                        }
                    }
                    break;
                case 4:
                    bitm = myPic.GetThumbnailImage(myPic.Width, myPic.Height, null, IntPtr.Zero);
                    quantizer = new OctreeQuantizer(255, 8);
                    using (Bitmap quantized = quantizer.Quantize(bitm))
                    {
                        if (jpegICI != null)
                        {
                            MakeTransparentGif(quantized, Color.White).Save(fileName, jpegICI, encoderParams);
                        }
                        else
                        {
                            MakeTransparentGif(quantized, Color.White).Save(fileName, ImageFormat.Png);
                        }
                    }
                    break;
            }

        }
    }
}

/*
 * Builds, writes and reads back a license file whose data travels as text made of '0' and '1'
 * characters. CreateLicense joins a License's fields into comma-separated text, encrypts it with
 * SymmCrypto's Rijndael under a random 16-character key, and turns the ciphertext and the key into
 * bit strings with LicenseEncryption. Fixed-width headers from LicenseAddressData and
 * LicenseLengthData record where the content ends and how many bits the key takes, so a reader can
 * slice the record apart and undo each part with LicenseDecrypt. BinaryToFile and FileToBinary
 * store that bit text through Base64, while MacCode and LicenseCode gather local adapter addresses
 * and a remote page's text.
 */
using System;
using System.Text;
using System.Management;
using System.Net;
using System.IO;
using System.Web;

namespace IXTEZO.License
{
    /// <summary>
    /// Every member is static and no state is kept between calls; CreateLicense chains the others
    /// in a fixed order.
    /// </summary>
    public class LicenseServer
    {
        /// <summary>
        /// 获取本电脑Mac的地址
        /// </summary>
        public static string MacCode()
        {
            string macAddress = string.Empty; 

            try
            {
                //获取网卡硬件地址  
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                // Marks the first enabled adapter so the list gets no leading ';': two enabled
                // adapters A and B give "A;B".
                bool flag = true;
                foreach (ManagementObject mo in moc)
                {
                    // Only adapters with IP enabled contribute an address.
                    if ((bool)mo["IPEnabled"])
                    {
                        if (flag)
                        {
                            macAddress += mo["MacAddress"];
                            flag = false;
                        }
                        else
                        {
                            macAddress += ";" + mo["MacAddress"];
                        }                      
                    }
                }
                // Colons become hyphens, so "0A:1B" becomes "0A-1B"; the ';' separators also keep
                // several addresses inside one comma-separated license field.
                macAddress = macAddress.Replace(':', '-');
            }
            catch (Exception e)
            { }

            // A WMI failure is swallowed and returns what was joined before it, possibly without
            // the hyphen replacement; with no enabled adapter the result is empty.
            return macAddress;
        }

        /// <summary>
        /// 生成授权数据
        /// </summary>
        /// <param name="OBJ"></param>
        /// <returns></returns>
        public static string LicenseContent(License OBJ)
        {
            // This order fixes the indexes CreateLicense reads back: 0 MacCode through 5
            // Authority, then Flag at 6.
            string strOutPut =OBJ.MacCode + ","
                + OBJ.WebsiteDomain + ","
                + OBJ.ColumnID + ","
                + OBJ.FromDate + ","
                + OBJ.ToDate + ","
                + OBJ.Authority + ","
                + OBJ.Flag;

            return strOutPut;

        }

        /// <summary>
        /// 将授权数据01加密
        /// </summary>
        public static string LicenseEncryption(string LicenseContent)
        {
            StringBuilder strBinary =new StringBuilder();
            byte[] SoureBytes = Encoding.UTF8.GetBytes(LicenseContent);

            string strTemp;

            // Each UTF-8 byte becomes eight characters, most significant bit first, so the output
            // is always eight times the byte count.
            foreach (byte b in SoureBytes)
            {
                strTemp = Convert.ToString(b, 2);

                // Convert.ToString drops leading zeros: 'A' (65) gives "1000001", padded here to
                // "01000001".
                while (strTemp.Length < 8)
                {
                    strTemp = "0" + strTemp;
                }
                strBinary.Append(strTemp);
            }

            return strBinary.ToString();
        }

        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="LienseData"></param>
        /// <returns></returns>
        public static string LicenseDecrypt(string LienseData)
        {
            char c;
            StringBuilder sbNewText = new StringBuilder();
            // Consumes the text eight characters at a time; a length that is not a multiple of 8
            // makes Substring throw at the last group.
            for (int i = 0; i < LienseData.Length; i += 8)
            {
                // Each group is parsed as a base-2 number and becomes one char, so text whose
                // bytes are below 128, such as Base64 or digits, comes back unchanged: "00110001"
                // gives '1'.
                c = (char)Convert.ToSByte(LienseData.ToString().Substring(i, 8), 2);
                sbNewText.Append(c);
            }

            return sbNewText.ToString();
        }

        /// <summary>
        /// 将授权数据存储位置的长度转换为二进制 56bit
        /// </summary>
        /// <param name="LienseData"></param>
        /// <returns></returns>
        public static string LicenseAddressData(string LienseData)
        {
            string strLength = string.Empty;

            // 96 is the width of both headers, 56 + 40 bits, so the result is the record offset
            // where the content bits end and the key bits begin; 1024 content bits give 1120.
            int length = LienseData.Length + 96;
            // Left-pads the decimal to seven digits, e.g. 1120 becomes "0001120"; after
            // LicenseEncryption those seven ASCII digits take exactly 56 bits.
            switch (length.ToString().Length)
            {
                case 1:
                    strLength =  "000000" + length.ToString();
                    break;
                case 2:
                    strLength = "00000" + length.ToString();
                    break;
                case 3:
                    strLength = "0000" + length.ToString();
                    break;
                case 4:
                    strLength = "000" + length.ToString();
                    break;
                case 5:
                    strLength = "00" + length.ToString();
                    break;
                case 6:
                    strLength = "0" + length.ToString();
                    break;
                case 7:
                    strLength = length.ToString();
                    break;
                // Values of eight or more digits stay unpadded, making the header longer than 56
                // bits.
                default:
                    strLength = length.ToString();
                    break;
            }

            return strLength;
        }

        /// <summary>
        /// 将随机加密秘钥长度转化为二进制 40bit
        /// </summary>
        /// <param name="LicenseKey"></param>
        /// <returns></returns>
        public static string LicenseLengthData(string LicenseKey)
        {
            string strLength = string.Empty;

            // CreateLicense passes the key's bit string, so a 16-character key yields 128.
            int length = LicenseKey.Length;

            // Pads to five digits, e.g. 128 becomes "00128", which LicenseEncryption turns into
            // the 40-bit header.
            switch (length.ToString().Length)
            {
                case 1:
                    strLength = "0000" + length.ToString();
                    break;
                case 2:
                    strLength = "000" + length.ToString();
                    break;
                case 3:
                    strLength = "00" + length.ToString();
                    break;
                case 4:
                    strLength = "0" + length.ToString();
                    break;
                default:
                    strLength = length.ToString();
                    break;
            }

            return strLength;
        }

        /// <summary>
        /// 生成授权随机字符串，用于加密授权内容
        /// </summary>
        /// <returns></returns>
        public static string LicenseKey()
        {
            // Guid.ToString() gives the 36-character hyphenated hex form; its first 16 characters
            // are all ASCII, so the key is 16 bytes and its bit string 128 characters.
            string strTemp = Guid.NewGuid().ToString();                     
            return strTemp.Substring(0, 16);
        }

        /// <summary>
        /// 加密加密密钥
        /// </summary>
        /// <param name="LicenseKey"></param>
        /// <returns></returns>
        public static string LicenseRadom(string LicenseKey)
        {
            // CreateLicense converts this result to bits and places it after the plain key bits in
            // the record.
            string strTemp = IXTEZO.Utls.StringUtls.Encryption.Encrypt(LicenseKey);
            return strTemp;
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        public static void BinaryToFile(string path,string Binary)
        {
            // FileMode.Create replaces any existing file at the path.
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            BinaryWriter sw = new BinaryWriter(fs);
            // The '0'/'1' text is decoded as Base64 and the bytes written, so every four
            // characters take three bytes; every part of the record is a multiple of 8 characters
            // long, hence of 4, which this decoding requires.
            sw.Write(Convert.FromBase64String(Binary));
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// 二进制读取文件
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public static string FileToBinary(string FilePath)
        {
            FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
            // The whole file goes into one buffer, and Base64-encoding it below gives back exactly
            // the '0'/'1' text BinaryToFile decoded, since that text has no padding.
            int nFileLen = Convert.ToInt32(fs.Length);

            //创建字节数组
            byte[] b = new byte[nFileLen];

            //定义BinaryReader对象读二进制文件
            BinaryReader br = new BinaryReader(fs);
            for (int i = 0; i < nFileLen; i++)
            {
                br.Read(b, 0, nFileLen);
            }
            //读取完毕，返回字节数组
            string str = Convert.ToBase64String(b);

            br.Close();
            fs.Close();
            fs.Dispose();
            return str;
        }

        /// <summary>
        /// 获取license 远程HTTP网页内容
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string LicenseCode(string url)
        {
            string result = string.Empty;

            HttpWebRequest httpWebRequest = null;
            HttpWebResponse httpWebResponse = null;

            Stream stream = null;

            try
            {
                httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                // GetResponse throws for error statuses as well, so those replies also reach the
                // catch and yield "ok".
                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                stream = httpWebResponse.GetResponseStream();
                byte[] responseBuffer = new byte[1024];
                // Reads 1024-byte chunks until Read returns 0, decoding each chunk as UTF-8 and
                // appending it to result.
                int count = stream.Read(responseBuffer, 0, 1024);
                while (count > 0)
                {
                    Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
                    result += encode.GetString(responseBuffer, 0, count);

                    count = stream.Read(responseBuffer, 0, 1024);
                }
            }
            catch (Exception e)
            {
                //网站未加载回去授权码，默认为授权ok
                result = "ok";
            }
            finally
            {
                // Stream and response are released whether the read succeeded or failed.
                if (stream != null)
                {
                    stream.Close();
                }
                if (httpWebResponse != null)
                {
                    httpWebResponse.Close();
                }
                if (stream != null)
                {
                    stream.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// 生成License文件
        /// </summary>
        /// <param name="OBJ"></param>
        /// <param name="LicenseNumber"></param>
        /// <param name="LicensePath"></param>
        /// <returns></returns>
        public static bool CreateLicense(License OBJ,string LicenseNumber, string LicensePath)
        {
            //生成成功字段
            bool bResul = false;

            try
            {
                //授权数据文本
                string strLicenseContent = LicenseServer.LicenseContent(OBJ);

                //对称加密算法
                SymmCrypto SoCR = new SymmCrypto(SymmCrypto.SymmProvEnum.Rijndael);

                //系统随机生成加密密钥
                string strLicenseKey = LicenseKey(); 
                // 16 characters times 8 is 128 bits, Rijndael's minimum legal size, so GetLegalKey
                // uses the key unpadded and the same 16 bytes also serve as IV; the result is
                // Base64 text.
                string en = SoCR.Encrypting(strLicenseContent, strLicenseKey);

                //将授权内容使用开始加密算法加密为01字符
                string strTESTOne = LicenseEncryption(en);
                //01解密为字符串
                string strTESTtwo = LicenseDecrypt(strTESTOne);

                // Decrypting returns an empty string instead of throwing when the bits-and-back
                // text or key is wrong.
                string de = SoCR.Decrypting(strTESTtwo, strLicenseKey);

                #region [===获取License授权文件===]

                //加密值存储位置(存储授权的位置)
                string strGetAddressData = LicenseAddressData(strTESTOne);
                //将授权存储位置数据加密
                string strAddressData = LicenseEncryption(strGetAddressData);

                //将对称加密算法的随机key加密
                string strLicenseKeyTemp = LicenseEncryption(strLicenseKey);
                //将授权加密密钥长度加密
                string strGetLicenseKeyLength = LicenseLengthData(strLicenseKeyTemp);
                //将加密后的密钥 密钥长度 加密
                string strLicenseKeyLength = LicenseEncryption(strGetLicenseKeyLength);

                //生成授权加密的秘钥字符串，用于加密授权内容
                string strRadomString = LicenseRadom(strLicenseKey);
                //将随机字符加密
                strRadomString = LicenseEncryption(strRadomString);

                //序列号加密
                string strLicenseNumber = LicenseEncryption(LicenseNumber);              

                // Record layout: 56-bit content-end offset, 40-bit key-bit length, content bits
                // starting at 96, key bits, encrypted-key bits, then license-number bits; the two
                // headers let the reader find content and key without separators.
                string strLicenseString = strAddressData + strLicenseKeyLength + strTESTOne + strLicenseKeyTemp + strRadomString+strLicenseNumber;

                // MapPath needs HttpContext.Current, so this only works inside an ASP.NET request,
                // with LicensePath as a virtual path.
                BinaryToFile(HttpContext.Current.Server.MapPath(LicensePath), strLicenseString);
                #endregion

                #region  [===授权文件读取===]
                // Reads the file back and parses it the way a license reader would, to prove the
                // record can be taken apart.
                string strBinaryReader = FileToBinary(HttpContext.Current.Server.MapPath(LicensePath));

                //加密值(存储授权的位置)
                string strLicenseAddressData = strBinaryReader.Substring(0, 56);
                // Seven decoded digits, e.g. "0001120", which ParseInt turns into the content-end
                // offset 1120.
                string strLicenseAddressDataTest = LicenseDecrypt(strLicenseAddressData);
                //获取授权内容存储位置
                int nAddressData = ComUtls.ParseInt(strLicenseAddressDataTest);

                //获取秘钥长度
                string strLicenseLengthData = strBinaryReader.Substring(56, 40);
                string strLicenseLengthDataTest = LicenseDecrypt(strLicenseLengthData);

                // "00128" gives 128, so with the example above the key bits span offsets 1120 to
                // 1248.
                int nLicenseLengthData = ComUtls.ParseInt(strLicenseLengthDataTest);

                //获取授权内容
                string strLicenseContentData = strBinaryReader.Substring(96, nAddressData - 96);
                // Bits from offset 96 to the content-end offset decode to the Base64 ciphertext.
                string strLicenseContentDataTest = LicenseDecrypt(strLicenseContentData);

                //获取授权密钥
                string strLicenesKeyData = strBinaryReader.Substring(nAddressData, nLicenseLengthData);
                // The key bits decode to the 16-character key used to decrypt the content.
                string strLicenesKeyDataTest = LicenseDecrypt(strLicenesKeyData);

                //解密授权内容
                string strContent = SoCR.Decrypting(strLicenseContentDataTest, strLicenesKeyDataTest);

                // Fields split on commas and then on '='; a value containing a comma shifts every
                // later index, and text after a second '=' in a field is lost.
                string[] lines = strContent.Split(',');

                string strMacCode = lines[0].Split('=')[1];
                string strWebsiteDomain = lines[1].Split('=')[1];
                string strColumnID = lines[2].Split('=')[1];
                string strFromDate = lines[3].Split('=')[1];
                string strToDate = lines[4].Split('=')[1];
                string strAuthority = lines[5].Split('=')[1];
                string strFlag = lines[6].Split('=')[1];             

                #endregion

                // Reached only when the written file parsed back fully, so true means both writing
                // and reading succeeded.
                bResul = true;

            }
            catch (Exception e)
            {
                // bResul is set true only as the try's last step, so it is still false here and
                // the whole build is retried with the same arguments.
                if (!bResul)
                {
                    // Each retry draws a new random key and rewrites the file; a retry that
                    // succeeds makes this call return true as well.
                    bResul = CreateLicense(OBJ, LicenseNumber, LicensePath);
                    if (bResul)
                    {
                        return bResul;
                    }
                }
            }

            return bResul;
        }
    }
}

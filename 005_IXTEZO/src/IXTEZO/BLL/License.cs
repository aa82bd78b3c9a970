/*
 * Validates a license file at the site root for the current web request and returns true when it
 * passes, setting an out code from LicenseMsg when it fails. Check reads the file through
 * LicenseServer, cuts it into fixed-width encrypted segments, decrypts them and parses seven
 * key=value fields. It then checks the column ID and lets localhost and dotted-number hosts
 * through at once. On Mondays it asks a remote service whether the license has been revoked. After
 * that it compares an MD5 of the fields with the stored signature, and checks the date range, the
 * domain and finally the server MAC.
 */
using System;
using log4net;
using BlueCrystal.Data;
using System.Web;
using System.IO;
using IXTEZO.Utls;
using System.Text.RegularExpressions;
using IXTEZO.License;

namespace IXTEZO.BLL
{
    /// <summary>
    /// 定义授权验证操作
    /// </summary>
    public class License
    {
        /// <summary>
        /// Failure codes that Check writes to its out parameter as integers; success is reported as
        /// 0, which is not a member.
        /// </summary>
        public enum LicenseMsg
        {
            /// <summary>
            /// 无授权文件
            /// </summary>
            NotExist = 1,

            /// <summary>
            /// 授权文件无效
            /// </summary>
            NotFix = 2,

            /// <summary>
            /// Mac地址错误
            /// </summary>
            MacError=3,

            /// <summary>
            /// 域名错误
            /// </summary>
            DomainError=4,

            /// <summary>
            /// 时间过期
            /// </summary>
            TimeExpired=5,

            /// <summary>
            /// 已由服务器禁用
            /// </summary>
            Blocked=6,

            /// <summary>
            /// 模块错误
            /// </summary>
            ColumnError=7,

            /// <summary>
            /// 读取授权文件错误
            /// </summary>
            ReadError=8
        };

        /// <summary>
        /// Needs HttpContext.Current, because both the license path and the host being checked come
        /// from the current request.
        /// </summary>
        public static bool Check(out int msg,int LicenseColumnID)
        {
            // Holds the result; it stays false until a passing branch sets it.
            bool bg = false;

            
            // Starts at 0, so any passing branch that never writes msg reports success.
            msg = 0; 
            string vLicenseModel = string.Empty;
            string UseMac = string.Empty;
            string UseDomain = string.Empty;
            string lfe = string.Empty;
            string Authority = string.Empty;
            string FENum = string.Empty;
            string ENum = string.Empty;
            string fengs = string.Empty;
            
            // DES cipher used only in the last decryption step, which combines the two decrypted
            // body segments.
            SymmCrypto symm = new SymmCrypto(SymmCrypto.SymmProvEnum.DES);

            // MapPath turns the virtual path /license.lic into a physical file path, and the check
            // later deletes that same file.
            bool Exit = File.Exists(HttpContext.Current.Server.MapPath("/license.lic"));
            if (!Exit)
            {
                msg = Convert.ToInt32(LicenseMsg.NotExist);
                return bg;
            }

            // The file content comes back as a string, and blank content is reported the same way
            // as a missing file.
            string code = LicenseServer.FileToBinary(HttpContext.Current.Server.MapPath("/license.lic"));
            if (code.Trim().Length == 0||code==null)
            {
                msg = Convert.ToInt32(LicenseMsg.NotExist);
                return bg;
            }

            try
            {
                // The last 112 characters hold the encrypted serial, which is also sent to the
                // remote service. The first 56 characters decrypt to fe, where the second body
                // part starts. Characters 56 to 95 decrypt to gs, that part's length. For example,
                // fe = 300 and gs = 200 give a first part at 96..299 and a second at 300..499.
                ENum = code.Substring(code.Length - 112);
                string CEN = LicenseServer.LicenseDecrypt(ENum);
                string Fminus1 = code.Substring(0, 56);
                string Fminus2 = LicenseServer.LicenseDecrypt(Fminus1);
                
                // ParseInt falls back to 0, and then fe - 96 is negative, so Substring throws and
                // the catch reports ReadError.
                int fe = ComUtls.ParseInt(Fminus2, 0);
                string gs2 = code.Substring(56, 40);
                string gs1 = LicenseServer.LicenseDecrypt(gs2);
                int gs = ComUtls.ParseInt(gs1, 0);
                
                string first = code.Substring(96, fe - 96);
                string f1 = LicenseServer.LicenseDecrypt(first);
                string f = code.Substring(fe, gs);
                string f2 = LicenseServer.LicenseDecrypt(f);
                string f3 = symm.Decrypting(f1, f2);
                
                // The decrypted text must hold seven comma-separated key=value pairs in a fixed
                // order: MAC list, domain list, column ID, start date, end date, one further field
                // and the signature. A missing pair or a missing '=' throws, which becomes
                // ReadError.
                string[] LicenseCollects = f3.Split(',');
                UseMac = LicenseCollects[0].Split('=')[1];
                UseDomain = LicenseCollects[1].Split('=')[1];
                vLicenseModel = LicenseCollects[2].Split('=')[1];
                lfe = LicenseCollects[3].Split('=')[1];
                FENum = LicenseCollects[4].Split('=')[1];
                fengs = LicenseCollects[5].Split('=')[1];
                Authority = LicenseCollects[6].Split('=')[1];

            }
            catch(Exception)
            {
                msg = Convert.ToInt32(LicenseMsg.ReadError);
                return bg;
            }

            //----栏目ID验证----//
            if (LicenseColumnID != ComUtls.ParseInt(vLicenseModel,-1))
            {
                msg = Convert.ToInt32(LicenseMsg.ColumnError);
                return bg;
            }
            //-----域名验证----//
            string UserHost = System.Web.HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority);

            // A host containing "localhost" passes at once, skipping the revocation, signature,
            // date, domain and MAC checks.
            if (UserHost.ToLower().IndexOf("localhost") != -1)
            {
                bg = true;
                return bg;
            }

            Regex regex = new Regex("\\d{0,3}\\.\\d{0,3}\\.\\d{0,3}\\.\\d{0,3}");
            if (regex.IsMatch(UserHost))
            {
                bg = true;
                return bg;
            }
            DateTime dt = DateTime.Today;
            // The remote revocation check runs only when today is Monday; DayOfWeek.ToString()
            // gives the English enum name in any culture.
            if (dt.DayOfWeek.ToString().ToLower() == "monday")
            {
                //---------------------------------授权文件检测 Start--------------------------------//
                try
                {
                    // The request carries the encrypted serial and a flag built from it through
                    // OSecurity and then encrypted.
                    string key = OSecurity.GetNormalKey(ENum);
                    string sn = "http://activation.example/Tools/ApplyLicense.aspx?sn=" + ENum + "&flag=" + StringUtls.Encryption.Encrypt(key, true);
                    string backinfo = LicenseServer.LicenseCode(sn);

                    // A reply of "delete", in any case and after trimming, removes the license
                    // file, so later calls report NotExist.
                    if (backinfo.Trim().ToLower() == "delete")
                    {
                        if (File.Exists(HttpContext.Current.Server.MapPath("/license.lic")))
                        {
                            File.Delete(HttpContext.Current.Server.MapPath("/license.lic"));
                        }
                        msg = Convert.ToInt32(LicenseMsg.Blocked);
                        return bg;
                    }
                }
                catch (Exception)
                {
                    // If the remote call or anything else in this block throws, the check passes
                    // at once and skips every remaining check.
                    bg = true;
                    return bg;
                }
                //---------------------------------授权文件检测 End--------------------------------//
            }
            //---------------------------------授权文件验证 Start--------------------------------//
            string UseInfos = "MacCode=" + UseMac + ",WebsiteDomain=" + UseDomain + ",ColumnID=" + vLicenseModel + ",FromDate=" + lfe + ",ToDate=" + FENum + ",Authority=" + fengs;

            // The hash must match the stored signature character for character, because != is an
            // ordinal comparison.
            string EncInfos = StringUtls.MD5(UseInfos);

            if (EncInfos!=Authority)//不相符
            {
                msg = Convert.ToInt32(LicenseMsg.NotFix);
                return bg;
            }
            //time
            if (DateTime.Now >= Convert.ToDateTime(lfe) && DateTime.Now<=Convert.ToDateTime(FENum))
            {
               
            }
            else
            {
                // Both bounds are inclusive and compared with DateTime.Now. A ToDate of
                // "2020-01-01" parses to midnight, so the license already fails during that day.
                msg = Convert.ToInt32(LicenseMsg.TimeExpired);
                return bg;
            }

            //Web Site
            if (UseDomain.Split(';').Length > 1)
            {
                bool iswebsite = false;
                string[] websites = UseDomain.Split(';');
                foreach (string vdomain in websites)
                {
                    if (UserHost.ToLower().IndexOf(vdomain.ToLower()) != -1)
                    {
                        iswebsite = true;
                        break;
                    }
                }
                if (!iswebsite)
                {
                    msg = Convert.ToInt32(LicenseMsg.DomainError);
                    return bg;
                }
            }
            else
            {
                if (UserHost.ToLower().IndexOf(UseDomain.ToLower()) != -1)
                {
                    bg = true;
                }
                else
                {
                    msg = Convert.ToInt32(LicenseMsg.DomainError);
                    return bg;
                }
            }
                //MacCode
                try
                {
                    // A null MAC code skips the comparison and passes.
                    string mac = LicenseServer.MacCode();
                    if (mac != null)
                    {
                        if (UseMac.Split(';').Length > 1)
                        {
                            string[] vvmacs = UseMac.Split(';');
                            // Each licensed MAC is compared, ignoring case, with the first two
                            // entries of the server's ';'-separated MAC string, and the first
                            // match returns true.
                            string[] servermacs = mac.Split(';');
                            foreach (string vvmac in vvmacs)
                            {
                                if (vvmac.ToLower() == servermacs[0].ToLower() || vvmac.ToLower() == servermacs[1].ToLower())
                                {
                                    bg = true;
                                    msg = 0;
                                    return bg;
                                }
                            }
                        }
                        else
                        {
                            
                            // A single licensed MAC must equal the whole server MAC string,
                            // ignoring case.
                            if (UseMac.ToLower() == mac.ToLower())
                            {
                                bg = true;
                                msg = 0;
                            }
                            else
                            {
                                msg = Convert.ToInt32(LicenseMsg.MacError);
                                return bg;
                            }
                        }
                    }
                    else
                    {
                        bg = true;
                        msg = 0;
                    }
                }
                catch (Exception)//local not use licensemac code
                {
                    // Any exception while reading or comparing MACs passes the check.
                    bg = true;
                    return bg; 
                }
            // Reached when the MAC step makes no early return; the result is whatever bg holds
            // from the domain and MAC branches.
            return bg;
        }


    }
}

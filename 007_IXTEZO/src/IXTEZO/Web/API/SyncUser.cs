/*
 * Carries user records as XML messages to the partner sites listed in the UserAPIUrls setting.
 * IniParameter splits the configured URLs and fills sPE_Items, a SortedList of two-digit-prefixed
 * field names with defaults; the con fields are positions in that sorted order. prepareXML loads
 * the Request.xml or Response.xml template and copies the list into matching nodes, and SendPost
 * signs the document and posts it to each URL. prepareData copies node text back into the list,
 * and WriteXml or WriteErrXml send a document as the HTTP response. Failures collect in errorInfor
 * through AddErrorString, which also sets FindError.
 */
using System;
using System.Collections;
using System.Text;
using System.Net;
using System.IO;
using System.Web;
using IXTEZO.Utls;
using System.Xml;

namespace IXTEZO.Web.API
{
    /// <summary> 
    /// 注册模块类 
    /// </summary> 
    public class SyncUser
    {
        #region "全局变量"

        /// <summary>
        /// 表单参数
        /// </summary>
        public SortedList sPE_Items;
        /// <summary>
        /// 分隔字符串
        /// </summary>
        public string[] arrAPIUrls;

        /// <summary>
        /// 发送字符串
        /// </summary>
        public string[] arrUrlsSP2;

        /// <summary>
        /// 解析xml文档
        /// </summary>
        public XmlDocument sMyXmlDoc;

        /// <summary>
        /// HTTP请求对象
        /// </summary>
        public HttpWebRequest sMyXmlHTTP;

        /// <summary>
        /// Position 0 in sPE_Items, which is the 01appid entry.
        /// </summary>
        public int conAppid = 0;

        /// <summary>
        /// 错误信息
        /// </summary>
        private ArrayList _errorInfor;

        /// <summary>
        /// Set by AddErrorString and not reset by ClearErrorString, so after any recorded error,
        /// prepareXML on this instance loads the template but fills no nodes unless a caller resets
        /// FindError.
        /// </summary>
        private bool _FindError;


        /// <summary>
        /// Returns the 16 characters at positions 8 to 23 of the StringUtls.MD5 result.
        /// </summary>
        public static string ShortMD5(string srcStr)
        {
            return StringUtls.MD5(srcStr).Substring(8, 16);
        }

        /// <summary>
        /// Reads a query string value of the current request; an absent parameter gives defaultVal,
        /// while a present but empty one gives an empty string.
        /// </summary>
        public static string QS(string paraName, string defaultVal)
        {
            string val = HttpContext.Current.Request.QueryString[paraName];
            if (val == null)
                return defaultVal;
            return val;
        }
        public static string QS(string paraName)
        {
            return QS(paraName, string.Empty);
        }



        /// <summary>
        /// 错误信息
        /// </summary>
        public ArrayList errorInfor
        {
            get { return this._errorInfor; }
            set { this._errorInfor = value; }
        }

        public bool FindError
        {
            get { return _FindError; }
            set { _FindError = value; }
        }


        /// <summary>
        /// WEBMIS设置
        /// </summary>
        public readonly bool API_Enable = IXTEZO.OConfig.Common.EnableUserAPI;
        /// <summary>
        /// Appended to the username before hashing in SendPost; read from config once per instance.
        /// </summary>
        public readonly string API_Key = IXTEZO.OConfig.Common.UserAPIKey;
        /// <summary>
        /// Pipe-separated entries, each holding a URL after @@, split by IniParameter during
        /// construction; assigning this field later does not re-split the URLs.
        /// </summary>
        public string API_Urls = IXTEZO.OConfig.Common.UserAPIUrls;
        /// <summary>
        /// Prefix of the template paths mapped in prepareXML, giving /API/Request.xml and
        /// /API/Response.xml.
        /// </summary>
        public string InstallDir = "/";
        public int API_Timeout = 10000;


        /// <summary>
        /// 基础变量映射
        /// </summary>
        public int conAction = 1;
        /// <summary>
        /// These are indexes into the sorted key order of sPE_Items, not the key prefixes.
        /// conAction 1 selects 02action, conSyskey 2 selects 03syskey and conStatus 3 selects
        /// 04status. conMessage 4 selects 05message, conUsername 5 selects 06username and
        /// conPassword 6 selects 07password.
        /// </summary>
        public int conSyskey = 2;
        public int conStatus = 3;
        public int conMessage = 4;

        public int conUsername = 5;
        public int conPassword = 6;
        public int conEmail = 7;
        public int conQuestion = 8;
        public int conAnswer = 9;
        public int conSavecookie = 10;
        public int conTruename = 11;
        public int conGender = 12;
        public int conBirthday = 13;
        public int conQQ = 14;
        public int conMsn = 15;
        public int conMobile = 16;
        public int conTelephone = 17;
        public int conAddress = 18;
        public int conZipcode = 19;
        public int conHomepage = 20;
        public int conUserip = 21;
        public int conJointime = 22;
        public int conExperience = 23;
        public int conTicket = 24;
        public int conValuation = 25;
        public int conBalance = 26;
        public int conPosts = 27;
        public int conUserstatus = 28;
        public int conProvince = 29;
        public int conCity = 30;
        public int conSex = 31;


        #endregion

        #region "SyncUser 构造函数"
        public SyncUser()
        {
            // Field initializers have already read the config values by now, which IniParameter
            // depends on through API_Urls.
            IniParameter();
        }
        #endregion

        #region "IniParameter 初始化参数"
        private void IniParameter()
        {
            string strURLs = "blank";
            arrAPIUrls = StringUtls.Split(API_Urls, "|");

            for (int U = 0; U < arrAPIUrls.Length; U++)
            {
                // Each entry must have a part after @@, as index 1 is read without a check.
                string[] newsz1 = StringUtls.Split(arrAPIUrls[U], "@@");
                strURLs = strURLs + "|" + newsz1[1];
            }

            strURLs = strURLs.Replace("blank|", "");
            arrUrlsSP2 = StringUtls.Split(strURLs, "|");


            // prepareXML and prepareData walk this list by position, and keys are sorted as
            // strings rather than kept in Add order, so 20userstatus, added after 29posts, sits at
            // index 19.
            sPE_Items = new SortedList();
            sPE_Items.Add("01appid", "IXTEZO88");
            sPE_Items.Add("02action", "");
            sPE_Items.Add("03syskey", "");
            sPE_Items.Add("04status", "0");
            sPE_Items.Add("05message", "操作已成功完成！");
            sPE_Items.Add("06username", "");
            sPE_Items.Add("07password", "");
            sPE_Items.Add("08email", "");
            sPE_Items.Add("09question", "");
            sPE_Items.Add("10answer", "");
            sPE_Items.Add("11savecookie", "");
            sPE_Items.Add("12truename", "");
            sPE_Items.Add("13gender", "");
            sPE_Items.Add("14birthday", "");
            sPE_Items.Add("15qq", "");
            sPE_Items.Add("16msn", "");
            sPE_Items.Add("17mobile", "");
            sPE_Items.Add("18telephone", "");
            sPE_Items.Add("19address", "");
            sPE_Items.Add("21zipcode", "");
            sPE_Items.Add("22homepage", "");
            sPE_Items.Add("23userip", "");
            sPE_Items.Add("24jointime", "");
            sPE_Items.Add("25experience", "");
            sPE_Items.Add("26ticket", "");
            sPE_Items.Add("27valuation", "");
            sPE_Items.Add("28balance", "");
            sPE_Items.Add("29posts", "");
            sPE_Items.Add("20userstatus", "");
            sPE_Items.Add("31province", "");
            sPE_Items.Add("32city", "");
            sPE_Items.Add("33sex", "");
        }
        #endregion

        #region "Xml处理"

        /// <summary>
        /// 设置xml文档,发送字符串给具体的网站。
        /// </summary>
        /// <param name="vIsQuest">是否请求</param>
        public void prepareXML(bool vIsQuest)
        {
            // The template is reloaded on every call, discarding any text that an earlier call or
            // SendPost wrote into the document.
            ClearErrorString();
            string vTxmlurl;
            if (vIsQuest)
            {
                vTxmlurl = HttpContext.Current.Server.MapPath(InstallDir + "API/Request.xml");
            }
            else
            {
                vTxmlurl = HttpContext.Current.Server.MapPath(InstallDir + "API/Response.xml");
            }

            // The document is created once per instance and reused; a failed load is recorded as
            // an error and the node filling below is skipped.
            if (sMyXmlDoc == null)
            {
                createXmlDom();
            }

            try
            {
                sMyXmlDoc.Load(vTxmlurl);
            }
            catch
            {
                AddErrorString("加载XML模版文件出错！");
            }

            //设置值
            if (FindError == false)
            {
                for (int i = 0; i < sPE_Items.Count; i++)
                {
                    // A request leaves status and message as in the template, and a response
                    // leaves action, syskey and username; setNodeText also skips empty values, so
                    // empty list entries keep the template's node text.
                    if (vIsQuest)
                    {
                        if (i != conStatus && i != conMessage)
                            setNodeText(sPE_Items.GetKey(i).ToString(), sPE_Items[sPE_Items.GetKey(i)].ToString());
                    }
                    else
                    {
                        if (i != conAction && i != conSyskey && i != conUsername)
                        {
                            setNodeText(sPE_Items.GetKey(i).ToString(), sPE_Items[sPE_Items.GetKey(i)].ToString());
                        }
                    }
                }
            }
        }

        public void prepareData(bool vIsQuest)
        {
            // Reverse of prepareXML, requiring a loaded document. Node text overwrites list
            // values, and a key whose node is absent becomes an empty string. Request mode skips
            // status and message; response mode skips syskey, username and password.
            for (int i = 0; i < sPE_Items.Count; i++)
            {
                if (vIsQuest)
                {
                    if (i != conStatus && i != conMessage)
                    {
                        sPE_Items[sPE_Items.GetKey(i)] = getNodeText(sPE_Items.GetKey(i).ToString());
                    }
                }
                else
                {
                    if (i != conSyskey && i != conUsername && i != conPassword)
                    {
                        sPE_Items[sPE_Items.GetKey(i)] = getNodeText(sPE_Items.GetKey(i).ToString());
                    }
                }

            }

        }

        /// <summary>
        /// 读取节点文本
        ///
        /// </summary>
        ///<param name="strNodeName">节点名称)></param>
        public string getNodeText(string strNodeName)
        {
            // The two-digit key prefix is cut off and the rest is looked up as a child path of the
            // document element, so 06username reads the username node. A null or empty name, or a
            // missing node, gives an empty string, and a name shorter than two characters throws
            // at Substring.
            string vText = "";
            if ((strNodeName == null) || strNodeName.Equals(string.Empty) || strNodeName == "")
            {
                vText = "";
            }
            else
            {
                //修改过位置，2010-12-29
                if (sMyXmlDoc.DocumentElement.SelectSingleNode(strNodeName.Substring(2)) != null)
                {
                    vText = sMyXmlDoc.DocumentElement.SelectSingleNode(strNodeName.Substring(2)).InnerText;
                }
            }
            return vText;
        }

        /// <summary>
        /// 设置节点文本
        /// </summary>
        /// <param name="strNodeName">节点名称)></param>
        /// <param name="strNodeText">节点内容)></param>
        public string setNodeText(string strNodeName, string strNodeText)
        {
            // Returns 0 after writing, and the initial vStatus text when the name or text is empty
            // or the node is missing, so an empty value never clears a node.
            string vStatus = "异常";
            if ((strNodeName == null) || strNodeName.Equals(string.Empty) || strNodeName == "")
            {
                return vStatus;
            }
            if ((strNodeText == null) || strNodeText.Equals(string.Empty) || strNodeText == "")
            {
                return vStatus;
            }
            if (IsNode(strNodeName))
            {
                sMyXmlDoc.DocumentElement.SelectSingleNode(strNodeName.Substring(2)).InnerText = strNodeText;
                vStatus = "0";
            }

            return vStatus;
        }

        /// <summary>
        /// 判断节点是否存在
        /// </summary>
        /// <param name="strNodeName">节点名称</param>
        private bool IsNode(string strNodeName)
        {
            // Same prefix-stripping lookup as getNodeText, only testing whether the node exists.
            bool vEnd = false;
            if ((strNodeName == null) || strNodeName.Equals(string.Empty) || strNodeName == "")
            {
                return vEnd;
            }
            if (sMyXmlDoc.DocumentElement.SelectSingleNode(strNodeName.Substring(2)) != null)
            {
                vEnd = true;
            }
            return vEnd;
        }

        /// <summary>
        /// 创建Xml DOM对象实例实列
        /// </summary>
        public bool createXmlDom()
        {
            //默认创建不成功
            bool vEnd = false;
            ClearErrorString();
            try
            {
                sMyXmlDoc = new XmlDocument();
                // With no XmlResolver, Load does not fetch external DTDs or entities named in the
                // template.
                sMyXmlDoc.XmlResolver = null;
                vEnd = true;
            }
            catch (Exception e)
            {
                AddErrorString("服务器不支持MSXML2.FreeThreadedDOMDocument对象!" + e.Message);
                return vEnd;
            }
            return vEnd;
        }

        /// <summary>
        /// 创建apiHTTP对象
        /// </summary>
        private bool createXmlHttp()
        {
            bool vEet = false;
            try
            {
                vEet = true;
            }
            catch (Exception e)
            {
                AddErrorString("服务器不支持ServerXMLHTTP对象" + e.Message);
                return vEet;
            }
            return vEet;
        }


        public void WriteErrXml()
        {
            StringBuilder Sresults = new StringBuilder();
            Sresults.AppendLine("<?xml version=\"1.0\" encoding=\"gb2312\"?>");
            // Only the first recorded error is sent, so errorInfor must hold at least one entry;
            // status 1 is the same value SendPost treats as a partner failure.
            Sresults.AppendLine("<root><appid>IXTEZO88</appid><status>1</status><body><message>" + errorInfor[0].ToString() + "</message></body></root>");
            HttpContext.Current.Response.Clear();
            HttpContext.Current.Response.ContentType = "text/xml";
            HttpContext.Current.Response.Charset = "gb2312";
            HttpContext.Current.Response.Expires = 0;
            HttpContext.Current.Response.AddHeader("pragma", "no-cache");
            HttpContext.Current.Response.AddHeader("cache-control", "private");
            HttpContext.Current.Response.CacheControl = "no-cache";
            HttpContext.Current.Response.Write(Sresults.ToString());
            // Response.End stops the request, so code after a call to this method does not run.
            HttpContext.Current.Response.End();
        }

        public void WriteXml()
        {
            StringBuilder Sresults = new StringBuilder();
            // Sends the shared document as it currently stands, with whatever prepareXML or
            // SendPost last wrote into it.
            Sresults.AppendLine(sMyXmlDoc.InnerXml);
            HttpContext.Current.Response.Clear();
            HttpContext.Current.Response.ContentType = "text/xml";
            HttpContext.Current.Response.Charset = "gb2312";
            HttpContext.Current.Response.Expires = 0;
            // An expiry date in the past, together with the no-cache headers, keeps clients from
            // reusing the reply.
            HttpContext.Current.Response.ExpiresAbsolute = DateTime.Now.AddDays(-1);
            HttpContext.Current.Response.AddHeader("pragma", "no-cache");
            HttpContext.Current.Response.AddHeader("cache-control", "private");
            HttpContext.Current.Response.CacheControl = "no-cache";
            HttpContext.Current.Response.Write(Sresults);
            HttpContext.Current.Response.End();
        }

        #endregion

        #region "工具函数"
        /// <summary>
        /// 转换性别表示方法
        /// </summary>
        /// <param name="iSex"></param>
        /// <returns></returns>
        public int exchangeGender(string iSex)
        {
            // Text containing 男 gives 1 and text containing 女 gives 0, checked before the exact
            // strings 1 and 0; null, empty or any other text gives -1.
            int vSex = -1;
            if ((iSex == null) || iSex.Equals(string.Empty) || iSex == "")
                return vSex;
            if (iSex.IndexOf("男") > -1)
            {
                vSex = 1;
            }
            else if (iSex.IndexOf("女") > -1)
            {
                vSex = 0;
            }
            else if (iSex == "1")
            {
                vSex = 1;
            }
            else if (iSex == "0")
            {
                vSex = 0;
            }
            else
            {
                vSex = -1;
            }

            return vSex;
        }

        /// <summary>
        /// 回滚用户信息
        /// </summary>
        public void RollbackUser(int startIndex)
        {
            // Posts a delete action to the URLs before startIndex, nearest first: startIndex 3
            // reaches URLs 2, 1 and 0, and 0 posts nothing. The action node of the shared document
            // stays set to delete afterwards.
            startIndex--;
            for (; startIndex >= 0; startIndex--)
            {
                setNodeText(sPE_Items.GetKey(conAction).ToString(), "delete");
                sMyXmlHTTP = (HttpWebRequest)HttpWebRequest.Create(arrUrlsSP2[startIndex].ToString());
                sMyXmlHTTP.Method = "POST";
                sMyXmlHTTP.KeepAlive = true;
                sMyXmlHTTP.ContentType = "application/x-www-form-urlencoded";
                byte[] bytes = Encoding.Default.GetBytes(sMyXmlDoc.InnerXml);
                sMyXmlHTTP.ContentLength = bytes.Length;
                using (Stream requestStream = sMyXmlHTTP.GetRequestStream()) requestStream.Write(bytes, 0, bytes.Length);

                // The response body is not read, and an exception from GetResponse ends the
                // rollback with the remaining URLs not contacted.
                HttpWebResponse resp = (HttpWebResponse)sMyXmlHTTP.GetResponse();
                resp.Close();
            }
        }


        /// <summary>
        /// 用HTTP发送字符串
        /// </summary>
        public void SendPost()
        {
            // Earlier messages are cleared, so errorInfor then holds only this round's failures,
            // though FindError keeps its value.
            ClearErrorString();

            // Username is read from the document and syskey is set to the first 16 hex characters
            // of MD5(username + API_Key). Partners presumably check it the same way. getNodeText and
            // setNodeText cut the two-digit prefix of the key themselves.
            sPE_Items[sPE_Items.GetKey(conUsername).ToString()] = getNodeText(sPE_Items.GetKey(conUsername).ToString());
            sPE_Items[sPE_Items.GetKey(conSyskey).ToString()] = StringUtls.MD5(sPE_Items[sPE_Items.GetKey(conUsername).ToString()].ToString() + API_Key).Substring(0, 16);
            setNodeText(sPE_Items.GetKey(conSyskey).ToString(), sPE_Items[sPE_Items.GetKey(conSyskey).ToString()].ToString());
            //发送

            for (int i = 0; i < arrUrlsSP2.Length; i++)
            {
                // Every URL receives the same document in turn; a failure at one URL is recorded
                // and the loop moves on, so errorInfor can gather one entry per partner.
                sMyXmlHTTP = (HttpWebRequest)HttpWebRequest.Create(arrUrlsSP2[i]);
                sMyXmlHTTP.ContentType = "text/xml;charset=\"gb2312\"";
                sMyXmlHTTP.Accept = "text/xml";
                sMyXmlHTTP.Method = "POST";
                sMyXmlHTTP.KeepAlive = false;
                sMyXmlHTTP.Timeout = 10000; ;

                string sHTML;
                byte[] requestBytes = (Encoding.Default).GetBytes(sMyXmlDoc.InnerXml);
                sMyXmlHTTP.ContentLength = requestBytes.Length;
                // The body must be written and the stream closed before GetResponse is called.
                Stream requestStream = sMyXmlHTTP.GetRequestStream();
                requestStream.Write(requestBytes, 0, requestBytes.Length);
                requestStream.Close();

                HttpWebResponse resp = (HttpWebResponse)sMyXmlHTTP.GetResponse();
                StreamReader sr = new StreamReader(resp.GetResponseStream(), Encoding.Default);
                sHTML = (string)sr.ReadToEnd();
                sr.Close();
                HttpStatusCode status = resp.StatusCode;
                resp.Close();

                // A reply whose status node is 1 adds its body/message text as an error, and any
                // other status value adds nothing. A reply that fails to parse or lacks those
                // nodes adds an error carrying the URL index i.
                if (status == HttpStatusCode.OK)
                {
                    try
                    {
                        XmlDocument sMyXmlDocSEND = new XmlDocument();
                        sMyXmlDocSEND.XmlResolver = null;
                        sMyXmlDocSEND.LoadXml(sHTML);

                        if (sMyXmlDocSEND.DocumentElement.SelectSingleNode(sPE_Items.GetKey(conStatus).ToString().Substring(2)).InnerText == "1")
                        {
                            AddErrorString(sMyXmlDocSEND.DocumentElement.SelectSingleNode("body").SelectSingleNode(sPE_Items.GetKey(conMessage).ToString().Substring(2)).InnerText);
                        }

                        resp.Close();
                    }

                    catch
                    {
                        AddErrorString("用户服务目前不可用。[APIError-HTTP1-" + i.ToString());
                    }
                }
                else
                {
                    AddErrorString("用户服务目前不可用！");
                }

            }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        /// <param name="Msg"></param>
        public void AddErrorString(string Msg)
        {
            // The list is created on first use, and every call also sets FindError.
            ArrayList arrayList = errorInfor;
            if (arrayList == null)
            {
                arrayList = new ArrayList();
            }
            arrayList.Add(Msg);
            this.errorInfor = arrayList;
            this.FindError = true;

        }

        /// <summary>
        /// 清除错误
        /// </summary>
        public void ClearErrorString()
        {
            // Only empties the list; FindError keeps its value.
            if (this.errorInfor != null)
            {
                this.errorInfor.Clear();
            }
        }

        /// <summary>
        /// 调用该方法给用户显示错误信息
        /// </summary>
        /// <param name="btnTitle">按钮标题</param>
        /// <param name="RefferURL">返回地址</param>
        public void ShowUserError(string btnTitle, string RefferURL)
        {
            // Each message is prefixed with <li> and joined without separators, so two errors a
            // and b give <li>a<li>b; the exception is thrown even with no errors, then carrying an
            // empty message.
            string htmlError = string.Empty;
            if (this.errorInfor != null)
            {
                for (int i = 0; i < this.errorInfor.Count; i++)
                {
                    htmlError = htmlError + "<li>" + this.errorInfor[i].ToString();
                }
            }
            throw new System.Exception(htmlError);
        }

        #endregion
    }
}

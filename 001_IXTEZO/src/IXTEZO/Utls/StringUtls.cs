/*
 * Static string helpers for a web site. They cover byte-aware truncation and ellipsis, tag
 * stripping, hyperlink lists, quote, script-word and XML escaping, text between two markers,
 * random codes, MD5 hex digests, and a nested DES encrypt/decrypt pair. Most methods stand alone.
 * RendomReplace chains GetStringIndex (match positions outside anchor elements) with
 * GetRendomIndex (which of those to replace), then rewrites a StringBuilder. Both
 * CreateURLListByCode overloads depend on Split. The Uri overloads of Encrypt and Decrypt wrap the
 * plain ones and read HttpContext.Current, so they need a live ASP.NET request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Security.Cryptography;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections;
using System.Web.Security;
namespace IXTEZO.Utls
{
    /// <summary>
    /// 字符串常用方法封包类
    /// 包含：截取指定长度的字符串、去除字符串中的HTML等标识符、获取Ellipsis效果的字符串
    /// </summary>
    public class StringUtls
    {
        #region 对字符串进行操作（截取指定长度的字符串并添加指定字符串为尾部）
        /// <summary>
        /// 截取指定长度的字符串并添加指定字符串为尾部
        /// </summary>
        /// <param name="p_SrcString">要截取的字符串</param>
        /// <param name="p_Length">截取的位置开始</param>
        /// <param name="p_TailString">截取结束后添加的字符</param>
        /// <returns>截取后的字符串</returns>
        public static string SubString(string p_SrcString, int p_Length, string p_TailString)
        {
            // Delegates with start index 0, so p_Length counts from the beginning of the string.
            return SubString(p_SrcString, 0, p_Length, p_TailString);
        }
        /// <summary>
        /// 用于对字符串指定长度截取并在尾部添加指定字符,支持汉字
        /// </summary>
        /// <param name="p_SrcString">要截取的字符串</param>
        /// <param name="p_StartIndex">开始截取的位置</param>
        /// <param name="p_Length">截取长度</param>
        /// <param name="p_TailString">截取后添加字符</param>
        /// <returns>字符串</returns>
        public static string SubString(string p_SrcString, int p_StartIndex, int p_Length, string p_TailString)
        {
            string myResult = p_SrcString;
            // Each range is tested against the whole string. If either matches anywhere, the text
            // is cut by UTF-16 characters rather than bytes, and p_TailString is never appended on
            // this path.
            if (System.Text.RegularExpressions.Regex.IsMatch(p_SrcString, "[\u0800-\u4e00]+") || System.Text.RegularExpressions.Regex.IsMatch(p_SrcString, "[\uac00-\ud7a3]+"))
            {//针对中文文字处理
                // A start at or past the end gives an empty string. Otherwise the length is
                // clamped to what remains: start 2 and length 10 on a 5-character string returns
                // the last 3 characters.
                if (p_StartIndex >= p_SrcString.Length) return "";
                else
                    return p_SrcString.Substring(p_StartIndex,
                                                   ((p_Length + p_StartIndex) > p_SrcString.Length) ? (p_SrcString.Length - p_StartIndex) : p_Length);
            }
            #region 逻辑处理
            // A negative p_Length skips the byte path entirely and returns the source unchanged,
            // with no tail.
            if (p_Length >= 0)
            {
                // On .NET Framework, Encoding.Default is the system ANSI code page. Under a
                // double-byte code page, each non-ASCII character becomes two bytes above 127, so
                // lengths and indexes here are byte counts, not characters.
                byte[] bsSrcString = Encoding.Default.GetBytes(p_SrcString);

                // A start at or beyond the byte length leaves myResult as the original string with
                // no tail.
                if (bsSrcString.Length > p_StartIndex)
                {
                    int p_EndIndex = bsSrcString.Length;
                    // If the window ends before the data does, the cut falls at start + length and
                    // the tail is kept. Otherwise the window runs to the end, p_Length shrinks to
                    // the bytes left, and the tail is dropped because nothing was cut off.
                    if (bsSrcString.Length > (p_StartIndex + p_Length))
                    {
                        p_EndIndex = p_Length + p_StartIndex;
                    }
                    else
                    {   //当字符串长度大于起始位置
                        p_Length = bsSrcString.Length - p_StartIndex;
                        p_TailString = "";
                    }

                    int nRealLength = p_Length;
                    int[] anResultFlag = new int[p_Length];
                    byte[] bsResult = null;
                    int nFlag = 0;
                    // anResultFlag marks each byte in the window: 0 for ASCII, 1 for the first
                    // byte of a high pair, 2 for the second. nFlag cycles 1,2,1,2 through a run of
                    // high bytes, which treats every non-ASCII character as exactly two bytes.
                    for (int i = p_StartIndex; i < p_EndIndex; i++)
                    {
                        if (bsSrcString[i] > 127)
                        {
                            nFlag++;
                            if (nFlag == 3)
                                nFlag = 1;
                        }
                        else
                            nFlag = 0;
                        anResultFlag[i - p_StartIndex] = nFlag;
                    }
                    // If the string continues past the cut and the last kept byte opens a pair,
                    // one more byte is taken so the character is not split. Example: bytes
                    // a,H,H,H,H (H above 127), start 0, length 2. The flags are 0,1, so 3 bytes
                    // are copied, giving 'a' plus one whole character, then the tail.
                    if ((p_EndIndex < bsSrcString.Length) && (bsSrcString[p_EndIndex - 1] > 127) && (anResultFlag[p_Length - 1] == 1))
                        nRealLength = p_Length + 1;
                    bsResult = new byte[nRealLength];
                    // The start offset is used as given, so the caller's p_StartIndex must fall on
                    // the first byte of a character for the decoded text to line up.
                    Array.Copy(bsSrcString, p_StartIndex, bsResult, 0, nRealLength);
                    // Decoding with the same Default encoding rebuilds the text before the tail is
                    // added.
                    myResult = Encoding.Default.GetString(bsResult);
                    myResult = myResult + p_TailString;
                }
            }
            #endregion

            return myResult;
        }
        #endregion

        #region 获取字符串Ellipsis效果的字符串
        /// <summary>
        /// 获取字符串Ellipsis效果的字符串
        /// </summary>
        /// <param name="body"></param>
        /// <returns></returns>
        public static string RemoveTag(string body)
        {
            string post_data = string.Empty;

            // The lazy pattern runs from each '<' to the nearest '>', so '<b>x</b>' yields '<b>'
            // and '</b>' and leaves 'x'. '.' does not match a newline, so a tag broken across
            // lines stays. A '<' with no later '>' also stays.
            Regex r = new Regex("<.+?>", RegexOptions.IgnoreCase);
            MatchCollection m = r.Matches(body);
            for (int i = 0; i < m.Count; i++)
            {
                // Replace removes every copy of the matched text at once, so later matches with
                // the same text find nothing left to remove.
                body = body.Replace(m[i].Value, "");
            }
            post_data = body;

            return post_data;
        }
        #endregion

        #region  得到带Ellipsis效果的截字符串
        /// <summary>
        /// 得到带Ellipsis效果的截字符串
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Ellipsis(string inputString, int len)
        {
            // ASCIIEncoding encodes each non-ASCII character as '?' (63). Those characters
            // therefore count 2 toward the width and ASCII ones count 1. A literal '?' in the
            // input also counts 2.
            ASCIIEncoding ascii = new ASCIIEncoding();
            int tempLen = 0;
            string tempString = "";
            byte[] s = ascii.GetBytes(inputString);
            for (int i = 0; i < s.Length; i++)
            {
                if ((int)s[i] == 63)
                {
                    tempLen += 2;
                }
                else
                {
                    tempLen += 1;
                }

                // The catch ends the loop if i ever passes the last character of inputString.
                try
                {
                    tempString += inputString.Substring(i, 1);
                }
                catch
                {
                    break;
                }
                // The check comes after the character is appended, so the result can exceed len by
                // up to two width units. Example: 'abcdef' with len 3 reaches width 4 at 'd' and
                // gives 'abcd'; its 6 bytes exceed 3, so the result is 'abcd...'.
                if (tempLen > len)
                    break;
            }
            // Whether '...' is added depends on the Default-encoding byte length, not on the width
            // counted above.
            byte[] mybyte = System.Text.Encoding.Default.GetBytes(inputString);

            if (mybyte.Length > len) tempString += "...";
            return tempString;
        }
        #endregion

        #region 获得关键词位置
        /// <summary>
        /// 获得关键词位置
        /// </summary>
        /// <param name="source"></param>
        /// <param name="findString"></param>
        /// <returns></returns>
        static List<int> GetStringIndex(string source, string findString)
        {
            List<int> strindex = new List<int>();
            // The scan records non-overlapping matches of findString outside anchor elements.
            // After '<a', flag stays set until two '>' have passed, which covers the opening tag
            // and the closing '</a>'. Example: in 'x<a href="u">k</a> k' with findString 'k', only
            // index 19 is recorded.
            bool flag = false;
            int tagCount = 0;
            for (int i = 0; i < source.Length; i++)
            {
                if (flag && source[i] == '>')
                {
                    tagCount++;
                    if (tagCount > 1)
                    {
                        flag = false;
                        tagCount = 0;
                    }
                    continue;
                }

                if (!flag)
                {
                    string str;
                    // The '<a' test is case-sensitive and also fires on any tag whose name starts
                    // with 'a'.
                    if (i + 1 < source.Length && (source[i].ToString() + source[i + 1].ToString()) == "<a")
                    {
                        flag = true;
                        continue;
                    }

                    if (source[i] != '>')
                    {
                        // Once fewer characters remain than findString has, no match is possible
                        // and the scan ends.
                        if (i + findString.Length > source.Length)
                            break;
                        str = source.Substring(i, findString.Length);
                        if (str == findString)
                        {
                            strindex.Add(i);
                            // Jumping to the match's last character, plus the loop's i++, resumes
                            // the scan right after the match, which keeps matches from
                            // overlapping.
                            i += findString.Length - 1;
                        }
                    }
                }
            }
            strindex.Sort();
            return strindex;
        }
        #endregion

        #region 获得随机位置
        /// <summary>
        /// 获得随机位置
        /// </summary>
        /// <param name="count"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        static List<int> GetRendomIndex(int count, int max)
        {
            // Returns count distinct indexes in [0, max), sorted ascending. Small cases are fixed,
            // not random: max 2 gives {0} or {0,1}, and max 3 or 4 gives {1} or {0,2}. A keyword
            // that occurs only a few times is therefore linked at predictable, spread-out places.
            List<int> intlist = new List<int>();
            // Clamping count to max lets the sampling loop finish, since it must collect count
            // distinct values out of max.
            if (count > max)
                count = max;
            // A new Random is seeded from the clock, so calls made in quick succession can draw
            // the same sequence.
            Random r = new Random();

            if (max == 2 && count == 1)
            {
                intlist.Add(0);
            }
            else if (max == 2 && count == 2)
            {
                intlist.AddRange(new[] { 0, 1 });
            }
            else if ((max == 3 || max == 4) && count == 1)
            {
                intlist.Add(1);
            }
            else if ((max == 3 || max == 4) && count == 2)
            {
                intlist.AddRange(new[] { 0, 2 });
            }
            else
            {
                int i;
                int j = 1;
                // (int)(NextDouble() * max) falls in 0..max-1. Duplicates are redrawn until count
                // unseen values are held. Count 0 returns an empty list; max 1 with count 1
                // returns {0}.
                i = (int)(r.NextDouble() * max);
                while (j <= count)
                {
                    if (!intlist.Contains(i))//如果i不包含在列表中则添加
                    {
                        intlist.Add(i);
                        j++;
                    }
                    i = (int)(r.NextDouble() * max);
                }
            }
            intlist.Sort();
            return intlist;
        }
        #endregion

        #region 内链简单替换方法（保留）
        /// <summary>
        /// 内链简单替换方法（保留）
        /// </summary>
        /// <param name="source"></param>
        /// <param name="findString"></param>
        /// <returns></returns>
        public string RendomReplace(string source, Dictionary<string, string> findString)
        {
            if (string.IsNullOrEmpty(source))
                return "";
            if (findString.Count <= 0)
                return source;

            StringBuilder strbuilder = new StringBuilder(source);
            string replaceString = "<a href='{0}' title='点击查看关于{1}的相关信息' target='_blank'><font color='blue'>{1}</font></a>";

            foreach (KeyValuePair<string, string> keyValue in findString)
            {
                // Positions are searched in the text as already rewritten for earlier keys, not in
                // the original source.
                List<int> foudIndex = GetStringIndex(strbuilder.ToString(), keyValue.Key);

                if (foudIndex.Count > 0)
                {
                    // new Random().Next(n) lies in [0, n), so a key gets between zero and one
                    // fewer links than it has matches. With a single match the count is zero and
                    // that key is never linked.
                    List<int> rendomListCount = GetRendomIndex(new Random().Next(foudIndex.Count), foudIndex.Count);
                    String replaceStr = string.Format(replaceString, keyValue.Value, keyValue.Key);

                    for (int i = 0; i < rendomListCount.Count; i++)
                    {
                        int index = foudIndex[rendomListCount[i]];//获得索引位置
                        if (i > 0)
                        {
                            // Chosen indexes ascend, so each earlier replacement sits before this
                            // one and has grown the text by replaceStr.Length minus the key
                            // length. The i-th position shifts by i times that growth: key length
                            // 2 and replaceStr length 50 move the third choice (i = 2) right by
                            // 96.
                            index += (replaceStr.Length - keyValue.Key.Length) * i;
                        }

                        strbuilder.Remove(index, keyValue.Key.Length);
                        strbuilder.Insert(index, replaceStr);
                    }
                }
            }

            return strbuilder.ToString();
        }
        #endregion

        #region 内链替换方法2（保留）
        /// <summary>
        /// 内链简单替换方法（保留）
        /// </summary>
        /// <param name="source"></param>
        /// <param name="findString"></param>
        /// <returns></returns>
        public string RendomReplace(string source, Dictionary<string, string> findString, int repeatCount)
        {
            if (string.IsNullOrEmpty(source)) return "";
            if (findString.Count <= 0) return source;
            // A non-positive repeatCount returns the source unchanged before any search is made.
            if (repeatCount <= 0) return source;

            StringBuilder strbuilder = new StringBuilder(source);
            string replaceString = "<a href='{0}' class='keys' title='点击查看关于{1}的相关信息' target='_blank'>{1}</a>";

            foreach (KeyValuePair<string, string> keyValue in findString)
            {
                List<int> foudIndex = GetStringIndex(strbuilder.ToString(), keyValue.Key);

                if (foudIndex.Count > 0)
                {
                    // Here every key with matches gets exactly min(repeatCount, matches) links,
                    // chosen by GetRendomIndex; the first overload picks a random count instead.
                    List<int> rendomListCount = GetRendomIndex(repeatCount, foudIndex.Count);
                    String replaceStr = string.Format(replaceString, keyValue.Value, keyValue.Key);

                    for (int i = 0; i < rendomListCount.Count; i++)
                    {
                        int index = foudIndex[rendomListCount[i]];//获得索引位置
                        if (i > 0)
                        {
                            index += (replaceStr.Length - keyValue.Key.Length) * i;
                        }

                        strbuilder.Remove(index, keyValue.Key.Length);
                        strbuilder.Insert(index, replaceStr);
                    }
                }
            }

            return strbuilder.ToString();
        }
        #endregion

        #region  根据字符串生成超链接列表(带CSS样式)
        /// <summary>
        /// 根据字符串生成超链接列表(带CSS样式)
        /// </summary>
        /// <param name="InputString">目标字符串,尽量短</param>
        /// <param name="URL">超链接地址，非完整的</param>
        /// <param name="CssName">如果超链接有CSS样式</param>
        /// <param name="InputCode">截断分割符，比如&，#等</param>
        /// <returns></returns>
        public string CreateURLListByCode(string InputString, string URL, string CssName, string InputCode)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(InputString))
            {
                // Split returns null only for empty input, which the check above excludes, so the
                // loop always gets an array. Empty pieces from adjacent separators still produce
                // anchors.
                string[] StringSplit = Split(InputString, InputCode);
                stringBuilder.Append("");
                for (int i = 0; i < StringSplit.Length; i++)
                {
                    stringBuilder.Append("<a href=\"");
                    // The piece is appended without encoding, both after URL in the href and as
                    // the link text.
                    stringBuilder.Append(URL + StringSplit[i]);
                    stringBuilder.Append("\"");
                    // An empty CssName omits the class attribute. Every anchor, including the
                    // last, is followed by a space.
                    if (CssName.Length > 0)
                    {
                        stringBuilder.Append(" class=\"" + CssName + "\" ");
                    }
                    stringBuilder.Append(">");
                    stringBuilder.Append(StringSplit[i]);
                    stringBuilder.Append("</a> ");
                }
            }
            return stringBuilder.ToString();
        }
        #endregion

        #region  根据字符串生成超链接列表(带CSS样式)
        /// <summary>
        /// 根据字符串生成超链接列表(带CSS样式)
        /// </summary>
        /// <param name="InputString">目标字符串,尽量短</param>
        /// <param name="URL">超链接地址，非完整的</param>
        /// <param name="CssName">超链接的CSS样式名</param>
        /// <param name="InputCode">截断分割符</param>
        /// <returns></returns>
        public static string CreateURLListByCode(string InputString, string URL, string CssName, string InputCode, string Suffix)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(InputString))
            {
                string[] StringSplit = Split(InputString, InputCode);
                stringBuilder.Append("");
                for (int i = 0; i < StringSplit.Length; i++)
                {
                    stringBuilder.Append("<a target='_blank' href=\"");
                    // Unlike the instance overload, this one URL-encodes the piece before Suffix
                    // is appended and opens links in a new window. The visible link text stays
                    // unencoded.
                    stringBuilder.Append(URL + HttpUtility.UrlEncode(StringSplit[i]) + Suffix);
                    stringBuilder.Append("\"");
                    if (CssName.Length > 0)
                    {
                        stringBuilder.Append(" class=\"" + CssName + "\" ");
                    }
                    stringBuilder.Append(">");
                    stringBuilder.Append(StringSplit[i]);
                    stringBuilder.Append("</a> ");
                }
            }
            return stringBuilder.ToString();
        }
        #endregion

        #region 得到Byte字符串长度
        /// <summary>
        /// 得到Byte字符串长度
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static int GetStringLength(string src)
        {
            // Counts bytes in Default encoding, the same measure the byte path of SubString uses;
            // under a double-byte code page each non-ASCII character counts 2.
            byte[] b = System.Text.Encoding.Default.GetBytes(src);
            return b.Length;
        }
        #endregion

        #region 将传入字符串以指定分隔符分割为数组，此方法，不区分大小写
        /// <summary>
        /// 将传入字符串以指定分隔符分割为数组，此方法，不区分大小写
        /// </summary>
        /// <param name="inputStr">需要分割的字符串</param>
        /// <param name="splitter">字符串的分割方式</param>
        /// <returns></returns>
        public static string[] Split(string inputStr, string splitter)
        {
            // Null or empty input returns null rather than an empty array.
            string[] resultSplit = null;
            string[] split = new string[] { splitter };

            if (!string.IsNullOrEmpty(inputStr))
            {
                // StringSplitOptions.None keeps empty entries: 'a,,b' split on ',' gives 'a', '',
                // 'b'. The separator is compared ordinally, so the match is case-sensitive.
                resultSplit = inputStr.Split(split, StringSplitOptions.None);
            }
            return resultSplit;
        }
        #endregion

        #region 过滤SQL语句单引号
        /// <summary>
        /// 过滤SQL语句单引号
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static string FilterSql(string src)
        {
            if (src == null)
            {
                return string.Empty;
            }
            // Each single quote is doubled, which is how a quote is written inside a SQL string
            // literal: O'Neil becomes O''Neil. Null becomes an empty string.
            return src.Replace("'", "''");
        }
        #endregion

        #region 过滤不雅文字
        /// <summary>
        /// 过滤不雅文字
        /// </summary>
        /// <param name="InputString"></param>
        /// <param name="Badwords"></param>
        /// <returns></returns>
        public static string Filt_BadString(string InputString, Hashtable Badwords)
        {
            #region 逻辑处理
            string Result = InputString;

            ICollection oKeys = Badwords.Keys;
            // Keys are applied in Hashtable enumeration order, which is unspecified, so
            // overlapping keys can give order-dependent results. Each value's ToString() is the
            // replacement text.
            foreach (string oKey in oKeys)
            {
                Result = Result.Replace(oKey, Badwords[oKey].ToString());
            }
            return Result;
            #endregion
        }
        #endregion

        #region 过滤js代码(过滤用户输入的js代码，相关的第三方库也可以完成)
        /// <summary>
        /// 过滤js代码(过滤用户输入的js代码，相关的第三方库也可以完成)
        /// </summary>
        /// <param name="InputString"></param>
        /// <returns></returns>
        public static string Filt_JS(string InputString)
        {
            if (InputString == null || InputString.Length == 0)
            {
                return "";
            }

            Regex myReg;
            // Each pattern matches case-insensitively and is wrapped as <I>…</I> in the spelling
            // given here, so 'SCRIPT' becomes '<I>script</I>'. None of the inserted text contains
            // a later target word, so no step re-wraps an earlier one.
            myReg = new Regex("(%)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "<I>%</I>");

            myReg = new Regex("(&#)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "<I>&#</I>");

            myReg = new Regex("(script)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "<I>script</I>");

            myReg = new Regex("(js:)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "<I>js:</I>");

            myReg = new Regex("(value)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "<I>value</I>");

            myReg = new Regex("(about:)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "<I>about:</I>");

            myReg = new Regex("(file:)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "<I>file:</I>");

            // The unescaped '.' matches any character, so 'document_cookie' is wrapped too.
            myReg = new Regex("(Document.cookie)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "<I>Document.cookie</I>");

            myReg = new Regex("(vbs:)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "<I>vbs:</I>");

            // This step matches a word that starts with 'on' and is followed by optional spaces
            // and '='. The lookahead leaves the '=' in place, and the replacement writes a
            // lowercase 'on' and adds a colon: 'OnClick =' becomes '<I>onClick:</I> ='.
            myReg = new Regex("(\\bon(\\w+))(?=\\s*=)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "<I>on$2:</I>");

            return InputString;
        }
        #endregion

        #region 过滤XML危险代码
        /// <summary>
        /// 过滤XML危险代码
        /// </summary>
        /// <param name="InputString"></param>
        /// <returns></returns>
        public static string Filt_XMLBadCode(string InputString)
        {
            if (InputString == null || InputString.Length == 0)
            {
                return "";
            }
            Regex myReg;
            // '&' must be escaped first. Done later, it would also rewrite the '&' of entities
            // made by the following steps, turning '<' into '&amp;lt;'.
            myReg = new Regex("(&)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "&amp;");

            myReg = new Regex("(<)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "&lt;");

            myReg = new Regex("(>)", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "&gt;");

            myReg = new Regex("(')", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "&apos;");

            myReg = new Regex("(\")", RegexOptions.IgnoreCase);
            InputString = myReg.Replace(InputString, "&quot;");
            return InputString;
        }
        #endregion

        #region 正则表达式截取字符串的某段内容,找不到时，返回空字符串

        /// <summary>
        /// 正则表达式截取字符串的某段内容,找不到时，返回空字符串
        /// </summary>
        /// <param name="Content">需要处理的字符串</param>
        /// <param name="StartString">截取字符串的开头关键字的正则表达式</param>
        /// <param name="EndString">截取字符串的结尾的关键字(为空时，截取开头到末尾)</param>
        /// <returns></returns>
        public static string SubmitString(string Content, string StartString, string EndString)
        {
            var strResult = string.Empty;
            // StartString is located with plain IndexOf, not as a regular expression, and only its
            // first occurrence is used.
            int intStart = Content.IndexOf(StartString);

            // With an empty EndString, everything after StartString to the end is returned:
            // Content 'id=42;' with StartString 'id=' gives '42;'.
            if (EndString.Length.Equals(0))
            {
                if (intStart + StartString.Length <= Content.Length)
                {
                    strResult = Content.Substring(intStart + StartString.Length);
                }
                return strResult;
            }
            // EndString is searched only after the start marker, so an earlier copy is ignored.
            // 'a[x]b[y]' with '[' and ']' gives 'x'.
            int intEnd = intStart >= 0 ? Content.IndexOf(EndString, intStart + StartString.Length) : -1;

            // If either marker is missing, the result stays empty.
            if (intStart >= 0 && intEnd > 0)
            {
                strResult = Content.Substring(intStart + StartString.Length, intEnd - intStart - StartString.Length);
            }

            return strResult;
        }
        #endregion

        #region 随机字符串
        /// <summary>
        /// 随机字符串供生成验证码
        /// </summary>
        /// <param name="length"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static string Random(int length, RandomStringMode mode)
        {
            var strResult = string.Empty;
            // A length of zero returns at once. A negative length also yields an empty string,
            // because neither loop below runs.
            if (length.Equals(0))
            {
                return strResult;
            }

            // numArr holds a half-open character-code range [low, high) that is passed to NextInt.
            var numArr = new int[2];

            // A mode outside the three cases leaves numArr at {0,0}. NextInt then returns 0, so
            // the result is length NUL characters.
            var randomI = new RNGCryptoServiceProvider();

            switch (mode)
            {
                case RandomStringMode.Digital:
                    // Codes 48 up to 58 exclusive are '0' to '9'. Num is the same value as Digital
                    // and lands here too.
                    numArr[0] = 48;
                    numArr[1] = 58;
                    break;
                case RandomStringMode.Letter:
                    // NextInt excludes the upper bound, so this range produces 'a' through 'y'.
                    numArr[0] = 97;
                    numArr[1] = 122;
                    break;
                case RandomStringMode.Mix:
                    for (int j = 0; j < length; j++)
                    {
                        int k;
                        do
                        {
                            // Draws from [48, 122) and rejects codes between '9' and 'a', leaving
                            // digits and 'a' through 'y'. Each rejected draw is simply retried.
                            k = NextInt(randomI, 48, 122);
                        }
                        while ((k < 48) || ((k >= 58) && (k < 97)) || (k >= 122));
                        strResult += (char)k;
                    }
                    return strResult;
                default:
                    break;
            }

            for (int i = 0; i < length; i++)
            {
                strResult += (char)NextInt(randomI, numArr[0], numArr[1]);
            }

            return strResult;
        }

        /// <summary>
        /// 生成指定范围内的随机整数（不含上限）
        /// </summary>
        /// <param name="rng"></param>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <returns></returns>
        private static int NextInt(RandomNumberGenerator rng, int minValue, int maxValue)
        {
            // An empty or reversed range returns minValue without drawing.
            if (maxValue <= minValue)
            {
                return minValue;
            }
            byte[] buffer = new byte[4];
            rng.GetBytes(buffer);
            uint value = BitConverter.ToUInt32(buffer, 0);
            // A random 32-bit value is reduced modulo the range width. For min 48 and max 58 this
            // gives 0..9, so 48..57.
            return minValue + (int)(value % (uint)(maxValue - minValue));
        }
        #endregion

        #region MD5
        /// <summary>
        /// MD5加密算法
        /// </summary>
        /// <param name="srcStr"></param>
        /// <returns></returns>
        public static string MD5(string srcStr)
        {
            if (srcStr == null)
            {
                srcStr = string.Empty;
            }
            // HashPasswordForStoringInConfigFile returns the digest as hex text; ToLower makes it
            // 32 lowercase hex characters. Null is hashed as the empty string.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(srcStr, "MD5").ToLower();
        }
        /// <summary>
        /// 返回大写的MD5加密结果
        /// </summary>
        /// <param name="srcStr"></param>
        /// <returns></returns>
        public static string MD5Big(string srcStr)
        {
            if (srcStr == null)
            {
                srcStr = string.Empty;
            }
            // Same digest as MD5, upper-cased.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(srcStr, "MD5").ToUpper();
        }
        #endregion

        #region 随机字符串生成的模式
        /// <summary>
        /// 随机字符串生成的模式
        /// </summary>
        public enum RandomStringMode
        {
            /// <summary>
            /// 字母
            /// </summary>
            Letter = 0,
            /// <summary>
            /// 数字
            /// </summary>
            Digital = 1,
            /// <summary>
            /// 随机
            /// </summary>
            Mix = 3,
            /// <summary>
            /// Num is an alias of Digital, so Random treats both the same.
            /// </summary>
            Num = Digital
        }
        #endregion

        #region 加密
        /// <summary>
        /// 加密
        /// </summary>
        public class Encryption
        {
            /// <summary>
            /// Encrypt and Decrypt both take KEY.Substring(0, 8) and use its UTF-8 bytes as the DES
            /// key. KEY therefore needs at least eight characters, and any change to them makes
            /// existing ciphertext unreadable.
            /// </summary>
            private static string KEY = "PLACEHOLDER_ENCRYPTION_KEY";

            /// <summary>
            /// ajax 字符加密
            /// </summary>
            /// <param name="srcStr"></param>
            /// <param name="encodeForUri">是否转化为Uri字符</param>
            /// <returns></returns>
            public static string Encrypt(string srcStr, bool encodeForUri)
            {
                string encrypted = Encrypt(srcStr);
                // Base64 '+' is swapped for '_' before URL encoding, and Decrypt(string, bool)
                // reverses this after decoding. '/' and '=' are left for UrlEncode to escape.
                string htmlEncoded = HttpContext.Current.Server.UrlEncode(encrypted.Replace("+", "_"));

                return htmlEncoded;
            }


            /// <summary>
            /// ajax 字符解密
            /// </summary>
            /// <param name="srcStr"></param>
            /// <param name="decodeForUri">是否转化为Uri字符</param>
            /// <returns></returns>
            public static string Decrypt(string srcStr, bool decodeForUri)
            {
                // The order must mirror Encrypt: URL-decode first, then turn '_' back into '+' to
                // restore the Base64 text.
                string htmlDecoded = HttpContext.Current.Server.UrlDecode(srcStr).Replace("_", "+");
                string decrypted = Decrypt(htmlDecoded);
                return decrypted;
            }

            /// <summary>
            /// 字符加密
            /// </summary>
            /// <param name="srcStr"></param>
            /// <returns></returns>
            public static string Encrypt(string srcStr)
            {
                byte[] key = new byte[0];
                // Decrypt uses the same IV bytes. The two arrays must stay identical, or round
                // trips fail.
                byte[] iv = new byte[] { 0xBE, 0xF3, 0x31, 0xA2, 0x2A, 0xE8, 0x3D, 0x5B };

                try
                {
                    key = System.Text.Encoding.UTF8.GetBytes(KEY.Substring(0, 8));
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                    byte[] inputByteArray = Encoding.UTF8.GetBytes(srcStr);
                    MemoryStream ms = new MemoryStream();
                    CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, iv), CryptoStreamMode.Write);
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    // FlushFinalBlock writes the padded last block (PKCS7 by default), so the
                    // ciphertext length rounds the UTF-8 byte count up to the next multiple of 8:
                    // 5 bytes become 8 and 8 bytes become 16. That ciphertext is then
                    // Base64-encoded.
                    cs.FlushFinalBlock();
                    return Convert.ToBase64String(ms.ToArray());
                }
                catch (System.Exception ex)
                {
                    return ex.Message;
                }
            }

            /// <summary>
            /// 字符解密
            /// ajax 字符解密
            /// </summary>
            /// <param name="srcStr"></param>
            /// <returns></returns>
            public static string Decrypt(string srcStr)
            {
                byte[] key = new byte[0];
                byte[] iv = new byte[] { 0xBE, 0xF3, 0x31, 0xA2, 0x2A, 0xE8, 0x3D, 0x5B };
                byte[] inputByteArray = new byte[srcStr.Length];

                try
                {
                    key = System.Text.Encoding.UTF8.GetBytes(KEY.Substring(0, 8));
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                    // FromBase64String throws on malformed input, which sends control to the catch
                    // below.
                    inputByteArray = Convert.FromBase64String(srcStr);
                    MemoryStream ms = new MemoryStream();
                    CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, iv), CryptoStreamMode.Write);
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                    System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                    return encoding.GetString(ms.ToArray());
                }
                catch (System.Exception)
                {
                    // Bad Base64, a wrong key or broken padding all return an empty string, the
                    // same result an encrypted empty string decrypts to.
                    return string.Empty;
                }
            }
        }
        #endregion
    }
}

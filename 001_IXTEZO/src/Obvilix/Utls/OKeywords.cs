/*
 * Adds keyword hyperlinks to article text. SetKeyword loads enabled keyword rows for one column,
 * ordered by Len ascending. For each title found in Content via GetIndexOf, it asks GetRendom
 * which occurrences to link, then rewrites Content with a regex that skips matches inside tag
 * brackets. At most KeywordMax keywords receive links, and each receives at most KeywordRepeat of
 * them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Collections;
using System.Data;
using IXTEZO.Entities;
using BlueCrystal.Data;
namespace Obvilix.Utls
{
    /// <summary>
    /// 关键词工具类
    /// </summary>
    public class OKeywords
    {
        #region 加入相应的关键词超链接
        /// <summary>
        /// 加入相应的关键词超链接
        /// </summary>
        /// <param name="Content">目标文本</param>
        /// <param name="KeywordMax"></param>
        /// <param name="KeywordRepeat">重复总数</param>
        /// <param name="ColumnID"></param>
        /// <returns></returns>
        public static string SetKeyword(string Content, int KeywordMax, int KeywordRepeat, int ColumnID)
        {
            int i = 0;
            // Empty content or a non-positive repeat count returns before any query is made; null
            // Content comes back as an empty string.
            if (string.IsNullOrEmpty(Content) || KeywordRepeat <= 0) return Content ?? string.Empty;

            WhereClip clip = VW_Keyword._.Enable == true;
            clip = clip && VW_Keyword._.ColumnID == ColumnID;
            DataTable oTable = DbSession.Default.From<VW_Keyword>()
            .Select(VW_Keyword._.Title, VW_Keyword._.URL, VW_Keyword._.Len)
            .Where(clip).OrderBy(VW_Keyword._.Len.Asc)
            .ToDataTable(400);

            Regex sc;
            // i counts keywords that matched at least once, so KeywordMax limits linked keywords,
            // not rows examined.
            for (int j = 0; j < oTable.Rows.Count && i < KeywordMax; j++)
            {
                DataRow oRow = oTable.Rows[j];
                // The title is escaped so it matches literally. The trailing lookahead rejects a
                // match followed by '>' before any '<', which is a match inside a tag such as in
                // an attribute.
                sc = new Regex(@"(?!<[^>]*)" + Regex.Escape(oRow["Title"].ToString()) + @"(?![^<]*>)", RegexOptions.IgnoreCase);
                // Occurrences are searched in Content as already rewritten for earlier keywords.
                ArrayList list = GetIndexOf(oRow["Title"].ToString(), Content);

                //如果这行有符合的关键词的话
                if (!list.Equals(null) && list.Count > 0)
                {
                    i++;
                    ArrayList RowList = GetRendom(KeywordRepeat, list.Count);
                    RowList.Sort();
                    for (int h = 0; h < RowList.Count; h++)
                    {
                        // Each RowList entry is a string index into list, as produced by
                        // GetRendom, parsed back to an int.
                        int findindex = int.Parse(list[int.Parse(RowList[h].ToString())].ToString());
                        string replaceString = "<a href=\"" + oRow["URL"].ToString() + "\" class='con_kwd'>" + oRow["Title"].ToString() + "</a>";
                        if (h > 0)
                        {
                            // 如果有2个以上关键词，在替换的同时需要按已插入的链接数调整索引位置
                            findindex = findindex + h * (replaceString.Length - oRow["Title"].ToString().Length);
                        }
                        if (Content.Length > findindex)
                        {
                            // Replace with count 1 and startat findindex changes only the first
                            // regex match at or after that position. The check above skips
                            // positions past the end of Content.
                            Content = sc.Replace(Content, replaceString, 1, findindex);
                        }
                    }
                }
            }
            return Content;
        }
        #endregion

        #region 搜索字符串中关键词的位置
        private static ArrayList GetIndexOf(string FindString, string Content)
        {
            // Collects start positions of non-overlapping occurrences, resuming after each match:
            // 'aa' in 'aaaa' gives 0 and 2.
            ArrayList List = new ArrayList();
            int cs = 0, q = 0;
            q = Content.IndexOf(FindString, cs);
            while (q > -1)
            {
                List.Add(q);
                cs = q + FindString.Length;
                q = Content.IndexOf(FindString, cs);
            }
            return List;
        }
        #endregion

        #region 获得随机坐标点
        private static ArrayList GetRendom(int Count, int Max)
        {
            // Picks Count distinct indexes below Max, returned as strings and unsorted, with Count
            // clamped to Max. Small cases are fixed: one of one or two gives 0; two of two gives 0
            // and 1; one of three or four gives 1; two of three or four gives 0 and 2.
            Random r = new Random();
            ArrayList ReList = new ArrayList();
            if (Count > Max)
                Count = Max;
            if (Max.Equals(1) && Count.Equals(1))
            {
                ReList.Add("0");
            }
            else if (Max.Equals(2) && Count.Equals(1))
            {
                ReList.Add("0");
            }
            else if (Max.Equals(2) && Count.Equals(2))
            {
                ReList.Add("0");
                ReList.Add("1");
            }
            else if (Max.Equals(3) && Count.Equals(1))
            {
                ReList.Add("1");
            }
            else if (Max.Equals(3) && Count.Equals(2))
            {
                ReList.Add("0");
                ReList.Add("2");
            }
            else if (Max.Equals(4) && Count.Equals(2))
            {
                ReList.Add("0");
                ReList.Add("2");
            }
            else if (Max.Equals(4) && Count.Equals(1))
            {
                ReList.Add("1");
            }
            else
            {
                int i;
                int j = 1;
                // Random draws in 0..Max-1 repeat until Count unseen values are held. A new Random
                // per call is seeded from the clock.
                i = (int)(r.NextDouble() * Max);
                while (j <= Count)
                {
                    if (!ReList.Contains(i.ToString()))//如果i不包含在列表中则添加
                    {
                        ReList.Add(i.ToString());
                        j++;
                    }
                    i = (int)(r.NextDouble() * Max);
                }
            }
            return ReList;
        }
        #endregion
    }
}

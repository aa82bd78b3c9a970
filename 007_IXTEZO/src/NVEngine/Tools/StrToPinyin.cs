using System.Text;

namespace NVEngine.Tools
{
    /// <summary>
    /// 汉字转拼音。按 GB2312 一级汉字的拼音顺序区位取首字母；没有拼音字库，GetPinYin 也只给出每字的首字母
    /// </summary>
    public static class StrToPinyin
    {
        private static readonly Encoding GB2312 = Encoding.GetEncoding("gb2312");
        // 各字母在 GB2312 一级汉字中的起始区位码(啊 芭 擦 … 匝)，末字"座"为 55289
        private static readonly int[] Areas = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481 };
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 各汉字的大写首字母，其它字符原样保留，如 "产品A" 得 "CPA"
        /// </summary>
        public static string GetChineseSpell(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                sb.Append(GetLetter(c));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 小写拼音(每字首字母)
        /// </summary>
        public static string GetPinYin(string text)
        {
            return GetChineseSpell(text).ToLower();
        }

        private static char GetLetter(char c)
        {
            if (c < 0x80) return c;
            byte[] b = GB2312.GetBytes(new char[] { c });
            int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
            if (code < Areas[0] || code > 55289) return c;
            int i = Areas.Length - 1;
            while (code < Areas[i]) i--;
            return Letters[i];
        }
    }
}

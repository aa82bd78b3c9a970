// Alipay link-string helpers (stand-in for the payment vendor's sample class "Core" that
// Alibaba/Alipay.cs calls): drop empty values and the sign fields, join key=value pairs with '&'.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace Alibaba
{
    public static class Core
    {
        /// <summary>The non-empty parameters other than sign/sign_type, in the given (sorted) order.</summary>
        public static Dictionary<string, string> FilterPara(SortedDictionary<string, string> para)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> kv in para)
                if (!string.IsNullOrEmpty(kv.Value) && kv.Key.ToLower() != "sign" && kv.Key.ToLower() != "sign_type")
                    result.Add(kv.Key, kv.Value);
            return result;
        }

        public static string CreateLinkString(Dictionary<string, string> para)
        {
            return string.Join("&", para.Select(kv => kv.Key + "=" + kv.Value));
        }

        public static string CreateLinkStringUrlencode(Dictionary<string, string> para, Encoding code)
        {
            return string.Join("&", para.Select(kv => kv.Key + "=" + HttpUtility.UrlEncode(kv.Value, code)));
        }
    }
}

/*
 * Computes and checks MD5 signatures for payment-gateway messages. Sign appends the key to the
 * parameter string, hashes the bytes produced by the named charset, and returns the digest as
 * lowercase hex. Verify recomputes that digest and compares it with the received one. Nothing is
 * kept between calls.
 */
using System.Text;
using System.Security.Cryptography;
using System.Web;

namespace Alibaba
{
    /// <summary>
    /// MD5签名
    /// </summary>
    public sealed class AlipayMD5
    {
        public AlipayMD5() { }

        /// <summary>
        /// 生成MD5摘要
        /// </summary>
        /// <param name="prestr">要加密的字符串</param>
        /// <param name="key">安全校验码</param>
        /// <param name="_input_charset">编码格式</param>
        /// <returns>返回MD5生成的摘要字符串</returns>
        public static string Sign(string prestr, string key, string _input_charset)
        {
            StringBuilder sb = new StringBuilder(32);
            // The key is added at the end of the string before hashing, so it becomes part of the
            // digest without appearing in the message.
            prestr = prestr + key;
            MD5 md5 = new MD5CryptoServiceProvider();
            // GetEncoding throws if the charset name is not known, and a different charset yields
            // different bytes and so a different digest.
            byte[] t = md5.ComputeHash(Encoding.GetEncoding(_input_charset).GetBytes(prestr));
            for (int i = 0; i < t.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, so the result is always 32
                // characters. For example, 0x0A formats as "a" and is padded to "0a".
                sb.Append(t[i].ToString("x").PadLeft(2, '0'));
            }
            return sb.ToString();
        }

        /// <summary>
        ///验证消息是否是支付宝发出的合法消息
        /// </summary>
        /// <param name="prestr">从支付宝get过来反馈信息参数除去sign和sign_type后，组成的字符串</param>
        /// <param name="sign">从支付宝get过来反馈信息的sign参数</param>
        /// <returns>验证结果</returns>
        public static bool Verify(string prestr, string sign, string key, string _input_charset)
        {
            string mysign = Sign(prestr, key, _input_charset);
            // This is an exact, case-sensitive string comparison, so a signature sent in uppercase
            // hex does not match.
            if (mysign == sign)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}

using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace IXTEZO.License
{
    /// <summary>
    /// 对称加密类
    /// </summary>
    public class SymmCrypto
    {
        public enum SymmProvEnum { DES, RC2, Rijndael };
        private SymmetricAlgorithm mobjCryptoService;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="NetSelected">使用的算法类</param>
        public SymmCrypto(SymmProvEnum NetSelected)
        {
            // Values outside the three listed cases leave mobjCryptoService null.
            switch (NetSelected)
            {
                case SymmProvEnum.DES:
                    mobjCryptoService = new DESCryptoServiceProvider();
                    break;
                case SymmProvEnum.RC2:
                    mobjCryptoService = new RC2CryptoServiceProvider();
                    break;
                case SymmProvEnum.Rijndael:
                    mobjCryptoService = new RijndaelManaged();
                    break;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ServiceProvider">算法类对象</param>
        public SymmCrypto(SymmetricAlgorithm ServiceProvider)
        {
            mobjCryptoService = ServiceProvider;
        }

        /// <summary>
        /// 对密匙进行编码
        /// </summary>
        /// <param name="Key">密匙</param>
        /// <returns>编码后的密匙</returns>
        private byte[] GetLegalKey(string Key)
        {
            string sTemp;
            if (mobjCryptoService.LegalKeySizes.Length > 0)
            {
                // This pads the key with spaces up to the smallest legal size step that covers it.
                // For Rijndael (min 128, step 64), 16 chars need no padding and 17 chars pad to
                // 24. Keys over 32 chars step past 256 bits, and the Key setter rejects them.
                int keySize = mobjCryptoService.LegalKeySizes[0].MinSize;
                while (Key.Length * 8 > keySize)
                {
                    keySize += mobjCryptoService.LegalKeySizes[0].SkipSize;
                }
                sTemp = Key.PadRight(keySize / 8, ' ');
            }
            else
            {
                sTemp = Key;
            }
            // Non-ASCII chars become '?', so distinct keys can map to the same bytes.
            return Encoding.ASCII.GetBytes(sTemp);
        }

        /// <summary>
        /// 加密操作
        /// </summary>
        /// <param name="Source">待加密的文本</param>
        /// <param name="Key">密匙</param>
        /// <returns>加密后的文本(使用Base64编码)</returns>
        public string Encrypting(string Source, string Key)
        {
            //byte arrays to hold our data and key
            byte[] bytIn = System.Text.Encoding.ASCII.GetBytes(Source);
            // Source is encoded as ASCII, so non-ASCII chars become '?' and do not round-trip.
            MemoryStream ms = new MemoryStream();
            //get legal key
            byte[] bytKey = GetLegalKey(Key);
            mobjCryptoService.Key = bytKey;
            // The IV must match the block size, so this only works when the key length equals the
            // block size. For Rijndael's default 128-bit block, that means a 16-byte key.
            // Decrypting must derive the IV the same way.
            mobjCryptoService.IV = bytKey;
            ICryptoTransform encrypto = mobjCryptoService.CreateEncryptor();
            //new a CryptoStream object and use 
            CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Write);
            cs.Write(bytIn, 0, bytIn.Length);
            cs.FlushFinalBlock();

            // GetBuffer can be longer than the data written, so only ms.Length bytes are encoded
            // below.
            byte[] bytOut = ms.GetBuffer();
            //find the len of the encrypted data
            int i = (int)ms.Length;

            //Close the Stream
            cs.Close();
            ms.Close();
            cs.Dispose();
            ms.Dispose();
            //convert into Base64 so that the result can be used in xml
            return System.Convert.ToBase64String(bytOut, 0, i);
        }

        /// <summary>
        /// 解密操作
        /// </summary>
        /// <param name="Source">待解密的文本(需要使用Base64编码)</param>
        /// <param name="Key">密匙</param>
        /// <returns>解密后的文本</returns>
        public string Decrypting(string Source, string Key)
        {
            // Any failure, such as bad Base64, a wrong key or bad padding, returns an empty
            // string.
            string strResult = string.Empty;
            try
            {
                //byte arrays to hold our data and key
                byte[] bytIn = System.Convert.FromBase64String(Source);
                MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
                //get legal key
                byte[] bytKey = GetLegalKey(Key);
                mobjCryptoService.Key = bytKey;
                mobjCryptoService.IV = bytKey;
                ICryptoTransform decrypto = mobjCryptoService.CreateDecryptor();
                CryptoStream cs = new CryptoStream(ms, decrypto, CryptoStreamMode.Read);
                //get the decrypted string and return
                StreamReader sr = new StreamReader(cs);
                // StreamReader decodes as UTF-8 by default. That matches Encrypting's ASCII bytes,
                // since ASCII is a subset of UTF-8.
                strResult = sr.ReadToEnd();
                sr.Close();
                cs.Close();
                sr.Dispose();
                ms.Close();
                cs.Dispose();
                ms.Dispose();
            }
            catch (Exception e)
            { }

            return strResult;
        }
    }
}

/*
 * Parses a delimited string into a dictionary of key/value pairs and can join the dictionary back
 * into a string. Assigning SrcStr immediately rebuilds the dictionary through InitDic, which
 * splits first on PairSpliter and then splits each piece on VKSpliter. Both splitters must
 * therefore be set before SrcStr, and every constructor keeps that order. GetValue and SetVal read
 * and write the parsed dictionary, and GetKV joins its current contents with the same two
 * splitters.
 */
using System;
using System.Collections.Generic;
using IXTEZO.Utls;

namespace IXTEZO.BLL
{
    /// <summary>
    ///  一个K:V字符串对
    /// </summary>
    public class KV
    {
        /// <summary>
        /// 一对键值 分割符
        /// </summary>
        private string _VKSpliter;
        /// <summary>
        /// 一对键值 分割符
        /// </summary>
        public string VKSpliter
        {
            get { return _VKSpliter; }
            set { _VKSpliter = value; }
        }

        /// <summary>
        /// 一对KV 的分割符
        /// </summary>
        private string _PairSpliter;
        /// <summary>
        /// 一对KV 的分割符
        /// </summary>
        public string PairSpliter
        {
            get { return _PairSpliter; }
            set { _PairSpliter = value; }
        }

        /// <summary>
        /// 原始数据
        /// </summary>
        private string _SrcStr;
        /// <summary>
        /// 原始数据
        /// </summary>
        public string SrcStr
        {
            get { return _SrcStr; }
            // Every assignment reparses with the splitters current at that moment and discards the
            // old dictionary, including values added by SetVal. Changing a splitter later does not
            // reparse.
            set { _SrcStr = value;  InitDic(); }
        }

        /// <summary>
        /// 临时KV对
        /// </summary>
        private Dictionary<string, string> _Dic;
        /// <summary>
        /// 临时KV对
        /// </summary>
        public Dictionary<string, string> Dic
        {
            get { return _Dic; }
            set { _Dic = value; }
        }

        /// <summary>
        /// 使用指定参数实例化一个KV对
        /// </summary>
        /// <param name="vkSpliter"></param>
        /// <param name="pairSpliter"></param>
        public KV(string vkSpliter, string pairSpliter)
        {
            VKSpliter = vkSpliter;
            PairSpliter = pairSpliter;
            // Assigning an empty string still runs InitDic, which creates Dic before it checks the
            // split result.
            SrcStr = string.Empty;
        }

        /// <summary>
        /// 使用指定参数实例化一个KV对
        /// </summary>
        /// <param name="vkSpliter"></param>
        /// <param name="pairSpliter"></param>
        /// <param name="srcStr"></param>
        public KV(string vkSpliter, string pairSpliter, string srcStr)
        {
            VKSpliter = vkSpliter;
            PairSpliter = pairSpliter;
            SrcStr = srcStr;

        }

        /// <summary>
        /// 使用默认参数实例化一个KV对
        /// </summary>
        /// <param name="srcStr"></param>
        public KV(string srcStr)
        {
            // Default splitters are "$$" between a key and its value and "||" between pairs, so
            // "a$$1||b$$2" parses to a=1 and b=2.
            VKSpliter = "$$";
            PairSpliter = "||";
            SrcStr = srcStr;
        }

        /// <summary>
        /// 获取指定Key 的值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetValue(string key)
        {
            // A null key would make Dictionary.TryGetValue throw, so it is answered with an empty
            // string instead.
            if (key == null)
            {
                return string.Empty;
            }

            string val = string.Empty;
            // A missing key also yields an empty string, so callers cannot tell a missing key from
            // one stored with an empty value.
            if ( ! Dic.TryGetValue(key,out val) )
            {
                return string.Empty ;
            }

            return val;
        }

        /// <summary>
        /// 设置某个键的值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public void SetVal(string key, string val)
        {
            // The indexer adds a new key or overwrites an existing one; a null key throws
            // ArgumentNullException.
            Dic[key] = val;
        }

        /// <summary>
        /// 获取拼好的键值对
        /// </summary>
        /// <returns></returns>
        public string GetKV()
        {
            string res = string.Empty;
            // The flag turns true after the first pair, so the pair splitter goes before every
            // pair except the first. With the defaults, {a:1, b:2} gives "a$$1||b$$2", and an
            // empty dictionary gives "".
            bool first = false;
            foreach (KeyValuePair<string, string> kv in Dic)
            {
                if (first)
                {
                    res += PairSpliter;
                } 
                
                // Keys and values are written as they are, so one that contains either splitter
                // would split differently when the result is parsed again.
                res += string.Format("{0}{1}{2}", kv.Key, VKSpliter, kv.Value );
                
                first = true;  
            }

            return res ;
        }

        private void InitDic()
        {
            string[] arrKVS = StringUtls.Split(SrcStr, PairSpliter);
            // A new dictionary replaces the old one before the split result is checked, so an
            // empty or unsplittable source leaves Dic empty but not null.
            _Dic = new Dictionary<string, string>();

            if (arrKVS == null || arrKVS.Length == 0)
            {
                return;
            }

            foreach (string v in arrKVS)
            {
                string[] arr = StringUtls.Split(v, VKSpliter);
                // Pieces that do not yield at least two parts, such as a bare "a" with no
                // VKSpliter, are skipped. Parts after the second are ignored.
                if (arr == null || arr.Length < 1 || arr.Length <= 1)
                {
                    continue;
                }

                // Dictionary.Add throws ArgumentException on a repeated key, so a source such as
                // "a$$1||a$$2" makes the SrcStr assignment, and with it the constructor, throw.
                _Dic.Add(arr[0], arr[1]);
            }    

        }
    }
}

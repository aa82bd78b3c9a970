/*
 * Reads and writes values in an XML file whose root is configs, holding config elements that are
 * told apart by a key attribute. Each method loads the file anew into an XmlDocument. It finds
 * nodes with an XPath on the key attribute, then either returns their inner XML or replaces it and
 * saves the whole document back to the same path. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace IXTEZO.Utls
{
    /// <summary>
    /// Xml工具类
    /// </summary>
    public abstract class XmlUtls
    {
        #region 获取Xml节点数据
        /// <summary>
        /// 获取Xml节点数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string Read(string key, string path)
        {
            string strKey = "/configs/config[@key='{0}']";
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the loader from fetching external DTDs or entities that the
            // file references.
            doc.XmlResolver = null;
            doc.Load(path);

            XmlNode node = doc.SelectSingleNode(string.Format(strKey, key));

            if (node == null)
                throw new ArgumentException(string.Format("Can not find the key {0}.", key));

            // InnerXml returns the child markup, so <config key="a">x<b/></config> yields "x<b/>"
            // rather than plain text.
            return node.InnerXml;
        }

        #endregion

        #region 读取节点列表
        /// <summary>
        /// 读取节点列表
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Dictionary<string, string> ReadAll(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);

            string strXpath = "/configs/config";
            XmlNodeList nodeLst = doc.SelectNodes(strXpath);
            Dictionary<string, string> dicResult = new Dictionary<string, string>();

            // A file with no config elements yields an empty dictionary.
            for (int i = 0; i != nodeLst.Count; i++)
            {
                // A config element without a key attribute makes the indexer return null, so
                // reading Value throws.
                string key = nodeLst[i].Attributes["key"].Value;
                string value = nodeLst[i].InnerXml;
                // Dictionary.Add throws ArgumentException when two config elements share the same
                // key.
                dicResult.Add(key, value);
            }
            return dicResult;
        }
        #endregion

        #region 写入指定的节点数据
        /// <summary>
        /// 写入指定的节点数据
        /// </summary>
        /// <param name="key">节点名称</param>
        /// <param name="newValue">节点值</param>
        public static void Set(string key, string newValue, string path)
        {

            if (string.IsNullOrEmpty(path))
            {
                // A null or empty path falls back to this fixed path, which is rooted at the
                // current drive.
                path = "\\web.config";
            }

            string value = "/configs/config[@key='{0}']";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);

            XmlNode node = doc.SelectSingleNode(string.Format(value, key));

            if (node == null)
                throw new ArgumentException(string.Format("Can not find the key {0}.", key));

            // Assigning InnerXml parses newValue as markup, so text with an unescaped "<" throws
            // and the file is not saved.
            node.InnerXml = newValue;

            doc.Save(path);
        }
        #endregion

        #region 写入指定的节点数据
        /// <summary>
        /// 写入 /configs/config[@key='{0}']格式的配置数据
        /// </summary>
        /// <param name="dic">K：节点名称 T：节点值</param>
        /// <param name="path">Xml文件路径</param>
        public static bool Set(Dictionary<string, string> dic, string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                path = "\\web.config";
            }

            string value = "/configs/config[@key='{0}']";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode node;
            // Every key is updated in memory first, so a missing key throws before Save and leaves
            // the file untouched.
            foreach (KeyValuePair<string, string> valuePair in dic)
            {
                node = doc.SelectSingleNode(string.Format(value, valuePair.Key));

                if (node == null)
                    throw new ArgumentException(string.Format("Can not find the key {0}.", valuePair.Key));

                node.InnerXml = valuePair.Value;
            }

            doc.Save(path);

            // Failures surface as exceptions, so the method only ever returns true.
            return true;
        }
        #endregion
    }
}

/*
 * Keeps the list of column extension records in Config/ColumnExtend.xml under the site root and
 * caches it through ComUtls. Deserialize loads the whole list and caches it under KEYS[0].
 * ReadInfo and FindColumnExtend read from that list, and FindColumnExtend caches each filtered
 * result under its own key. UpdateInfo edits the XML in place, CreateInfo rewrites the file from a
 * list, and DeleteInfo removes an entry and then rewrites. Each write removes every key in KEYS,
 * so the next read reloads from disk.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Web;
using IXTEZO.Web.API;
using IXTEZO;

public class ColumnExtendXMLTools
{
    static XmlDocument xDoc;
    /// <summary>
    /// Entry 0 holds the full list. The other ten equal the keys FindColumnExtend builds from
    /// KEYS[0], a type name and True or False, for the News, Agent, Help, Product and Project
    /// types.
    /// </summary>
    static readonly string[] KEYS = new string[]{"ColumnExtends",
    "ColumnExtends_News_True","ColumnExtends_Agent_True","ColumnExtends_Help_True",
    "ColumnExtends_Product_True","ColumnExtends_Project_True",
    "ColumnExtends_News_False","ColumnExtends_Agent_False","ColumnExtends_Help_False",
    "ColumnExtends_Product_False","ColumnExtends_Project_False"};
    /// <summary>
    /// Resolved once, when the class is first used, from HttpContext.Current, so that first use has
    /// to happen during a web request.
    /// </summary>
    static string xmlpath = HttpContext.Current.Server.MapPath("~") + "/Config/ColumnExtend.xml";

    public ColumnExtendXMLTools()
    { 
    }

    /// <summary>
    /// 更新一条数据
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    public static bool UpdateInfo(ColumnExtend model)
    {
        bool f = false;
        // Each call reloads the file into the shared static document. A load failure here is
        // outside the try, so it propagates to the caller instead of returning false.
        xDoc = new XmlDocument();
        xDoc.Load(xmlpath);
        try
        {
            XmlNodeList nodes = xDoc.SelectSingleNode("ArrayOfColumnExtend").ChildNodes;
            foreach (XmlNode node in nodes)
            {
                string id = "";
                bool st = false;
                // Within one record the ID text is remembered. Once a UrlType element matching
                // model.UrlType follows a matching ID, st turns on and the Width, Height and
                // template elements after it are overwritten. The loop does not stop after a
                // match, so every record with that ID and type is updated.
                foreach (XmlNode xn in node.ChildNodes)
                {
                    if (!st)
                    {
                        id = xn.Name == "ID" ? xn.InnerText : id;
                    }
                    if (id == model.ID.ToString() && xn.Name == "UrlType" && xn.InnerText == model.UrlType.ToString())
                    {
                        st = true;
                    }
                    if (st)
                    {
                        if (xn.Name == "Width")
                        {
                            // Negative sizes are stored as 0; for example, Width -5 writes "0".
                            xn.InnerText = model.Width < 0 ? "0" : model.Width.ToString();
                        }
                        else if (xn.Name == "Height")
                        {
                            xn.InnerText = model.Height < 0 ? "0" : model.Height.ToString();
                        }
                        else if (xn.Name == "DefaultTemplate")
                        {
                            xn.InnerText = model.DefaultTemplate;
                        }
                        else if (xn.Name == "DefaultMcTemplate")
                        {
                            xn.InnerText = model.DefaultMcTemplate;
                        }
                    }
                }
                if (st)
                {
                    st = false;
                }
            }
            xDoc.Save(xmlpath);
            f = true;
        }
        catch
        {
            f = false;
        }
        // Caches are cleared even when the save failed, so later reads go back to the file.
        foreach (string k in KEYS)
        {
            ComUtls.RemoveCache(k);
        }
        return f;
    }

    /// <summary>
    /// 创建或修改配置文件
    /// </summary>
    /// <param name="obj"></param>
    public static void CreateInfo(List<ColumnExtend> obj)
    {
        // FileMode.Create truncates or creates the file, so the given list replaces all existing
        // records. An empty list leaves only an empty ArrayOfColumnExtend element.
        FileStream fs = new FileStream(xmlpath, FileMode.Create, FileAccess.Write, FileShare.None);
        XmlSerializer xss = new XmlSerializer(typeof(List<ColumnExtend>));
        xss.Serialize(fs, obj);
        fs.Dispose();
        fs.Close();
        foreach (string k in KEYS)
        {
            ComUtls.RemoveCache(k);
        }
    }

    /// <summary>
    /// 读取bean信息
    /// </summary>
    /// <param name="id"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public static ColumnExtend ReadInfo(int id, ColumnType type)
    {
        List<ColumnExtend> listbean = Deserialize();
        // Returns null when no record has both the ID and the type.
        ColumnExtend bean = listbean.Find(ce => { return ce.ID == id && ce.UrlType == type; });
        return bean;
    }

    /// <summary>
    /// 删除记录
    /// </summary>
    /// <param name="model"></param>
    public static void DeleteInfo(ColumnExtend model)
    {
        List<ColumnExtend> listbean = Deserialize();
        // Contains and Remove use ColumnExtend's default reference equality. The model must
        // therefore be an instance taken from the list Deserialize returned; a separately built
        // object with the same ID matches nothing, and nothing is written. The cached list is
        // edited in place before CreateInfo rewrites the file and clears the caches.
        if (listbean.Contains(model))
        {
            listbean.Remove(model);
            CreateInfo(listbean);
        }
    }

    /// <summary>
    /// 反序列化信息
    /// </summary>
    /// <returns></returns>
    public static List<ColumnExtend> Deserialize()
    {
        // The cached list object itself is returned. Callers that change it change what later
        // reads see, until a write clears the cache.
        List<ColumnExtend> listbean = ComUtls.GetCache(KEYS[0]) as List<ColumnExtend>;
        if (listbean == null)
        {
            listbean = new List<ColumnExtend>();
            //XML反序列化
            XmlSerializer mySerializer = new XmlSerializer(typeof(List<ColumnExtend>));
            // OpenOrCreate makes an empty file when none exists. Deserializing an empty or
            // malformed file throws, the catch swallows the error, and the empty list built above
            // is cached and returned.
            FileStream myFileStream = new FileStream(xmlpath, FileMode.OpenOrCreate, FileAccess.Read, FileShare.None);
            try
            {
                listbean = mySerializer.Deserialize(myFileStream) as List<ColumnExtend>;
            }
            catch { }
            finally
            {
                myFileStream.Dispose();
                myFileStream.Close();
            }
            ComUtls.AddCache(KEYS[0], listbean);
        }
        return listbean;
    }

    /// <summary>
    /// 获取栏目附加项
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public static List<ColumnExtend> FindColumnExtend(ColumnType type)
    {
        return FindColumnExtend(type, false);
    }

    /// <summary>
    /// 获取栏目附加项
    /// </summary>
    /// <param name="type"></param>
    /// <param name="isMobile"></param>
    /// <returns></returns>
    public static List<ColumnExtend> FindColumnExtend(ColumnType type, bool isMobile)
    {
        // For example, News with isMobile true gives "ColumnExtends_News_True", which matches an
        // entry in KEYS, so writes clear it.
        string key = KEYS[0] + "_" + type.ToString() + "_" + isMobile.ToString();
        List<ColumnExtend> listbean = ComUtls.GetCache(key) as List<ColumnExtend>;
        if (listbean == null)
        {
            listbean = Deserialize().FindAll(
                     c =>
                     {
                         // Keeps records of the given type whose template for the chosen device is
                         // non-empty: DefaultMcTemplate when isMobile is true, otherwise
                         // DefaultTemplate.
                         return c.UrlType == type &&(isMobile?!string.IsNullOrEmpty(c.DefaultMcTemplate):!string.IsNullOrEmpty(c.DefaultTemplate));
                     });
            ComUtls.AddCache(key, listbean);
        }
        return listbean;
    }
}

/*
 * Reads and writes menu item files whose root element is ArrayOfMuneXML, at a path the caller
 * supplies. GetXML flattens each item into a DataTable row, and UpdateMune edits the first item
 * with a matching OID in place. SerObject and Deserialize write and read whole object graphs with
 * XmlSerializer. UpdateMune calls OConfig2.SMTP.ResetHeaderFooter whatever the outcome, while
 * SerObject calls it only after a completed write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Web;
using IXTEZO;


/// <summary>
/// 操作XML文件的功能模块
/// </summary>
/// 

public class XMLTool
{
	#region 菜单XML文件
    public XMLTool()
    {
    }

    /// <summary>
    /// Columns are typed, so each element's text is converted on assignment. OID text "7" is stored
    /// as Int32 7, while non-numeric text in a numeric column makes the assignment throw. Elements
    /// an item lacks leave DBNull in the row, and element names not listed here are ignored.
    /// </summary>
    public static DataTable GetXML(string path)
    {
        DataTable tb = new DataTable();
        tb.Columns.Add("OID", typeof(Int32));
        tb.Columns.Add("Title", typeof(String));
        tb.Columns.Add("ReTitle", typeof(String));
        tb.Columns.Add("URL", typeof(String));
        tb.Columns.Add("Order", typeof(Int32));
        tb.Columns.Add("ParentID", typeof(Int32));
        tb.Columns.Add("Target", typeof(String));
        tb.Columns.Add("CssName", typeof(String));
        tb.Columns.Add("Enable", typeof(Int32));
        tb.Columns.Add("MenuType", typeof(Int32));
        tb.Columns.Add("IsRel", typeof(Int32));

        XmlDocument xDoc = new XmlDocument();
        xDoc.Load(path);
        XmlNodeList nodes = xDoc.SelectSingleNode("ArrayOfMuneXML").ChildNodes;
        foreach (XmlNode node in nodes)
        {
            DataRow r = tb.NewRow();
            // Every item and every child node is cast to XmlElement, so the file needs only
            // element children at both levels. A comment or text node there throws
            // InvalidCastException.
            XmlElement xe = (XmlElement)node;
            XmlNodeList nodels = xe.ChildNodes;
            foreach (XmlNode n in nodels)
            {
                XmlElement xen = (XmlElement)n;
                if (xen.Name.Equals("OID"))
                {
                    r["OID"] = xen.InnerText;
                }
                if (xen.Name.Equals("Title"))
                {
                    r["Title"] = xen.InnerText;
                }
                if (xen.Name.Equals("ReTitle"))
                {
                    r["ReTitle"] = xen.InnerText;
                }
                if (xen.Name.Equals("URL"))
                {
                    r["URL"] = xen.InnerText;
                }
                if (xen.Name.Equals("Order"))
                {
                    r["Order"] = xen.InnerText;
                }
                if (xen.Name.Equals("ParentID"))
                {
                    r["ParentID"] = xen.InnerText;
                }
                if (xen.Name.Equals("Target"))
                {
                    r["Target"] = xen.InnerText;
                }
                if (xen.Name.Equals("Enable"))
                {
                    r["Enable"] = xen.InnerText;
                }
                if (xen.Name.Equals("MenuType"))
                {
                    r["MenuType"] = xen.InnerText;
                }
                if (xen.Name.Equals("CssName"))
                {
                    r["CssName"] = xen.InnerText;
                }
                if (xen.Name.Equals("IsRel"))
                {
                    r["IsRel"] = xen.InnerText;
                }
            }
            tb.Rows.Add(r);
        }
        return tb;
    }

    //修改菜单
    public static bool UpdateMune(string path, MuneXML model)
    {
        bool f = false;
        try
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(path);
            // Loading and node selection sit inside the try. A missing file or a missing root
            // therefore returns false instead of throwing.
            XmlNodeList nodes = xDoc.SelectSingleNode("ArrayOfMuneXML").ChildNodes;
            foreach (XmlNode node in nodes)
            {
                XmlElement xe = (XmlElement)node;
                XmlNodeList nodels = xe.ChildNodes;
                bool st = false;
                foreach (XmlNode n in nodels)
                {
                    XmlElement xen = (XmlElement)n;
                    // Updating starts at the matching OID element, so only elements after it in
                    // the item are overwritten. When OID is written first, that covers every other
                    // field; OID itself is never changed.
                    if (xen.Name.Equals("OID") && xen.InnerText.Equals(model.OID.ToString()))
                    {
                        st = true;
                    }
                    if (st)
                    {
                        if (xen.Name.Equals("Title"))
                        {
                            xen.InnerText = model.Title;
                        }
                        if (xen.Name.Equals("ReTitle"))
                        {
                            xen.InnerText = model.ReTitle;
                        }
                        if (xen.Name.Equals("URL"))
                        {
                            xen.InnerText = model.URL;
                        }
                        if (xen.Name.Equals("Order"))
                        {
                            xen.InnerText = model.Order.ToString();
                        }
                        if (xen.Name.Equals("ParentID"))
                        {
                            xen.InnerText = model.ParentID.ToString();
                        }
                        if (xen.Name.Equals("Target"))
                        {
                            xen.InnerText = model.Target;
                        }
                        if (xen.Name.Equals("CssName"))
                        {
                            xen.InnerText = model.CssName;
                        }
                        if (xen.Name.Equals("Enable"))
                        {
                            xen.InnerText = model.Enable.ToString();
                        }
                        if (xen.Name.Equals("MenuType"))
                        {
                            xen.InnerText = model.MenuType.ToString();
                        }
                        if (xen.Name.Equals("IsRel"))
                        {
                            xen.InnerText = model.IsRel.ToString();
                        }
                    }
                }
                // Stops after the first matching item, unlike ColumnExtendXMLTools.UpdateInfo. The
                // file is saved even when nothing matched.
                if (st)
                {
                    st = false;
                    break;
                }
            }
            xDoc.Save(path);
            f = true;
        }
        catch (Exception)
        {
            f = false;
        }
        // Placed after the try, so it runs on both success and failure.
        IXTEZO.OConfig2.SMTP.ResetHeaderFooter();
        return f;
    }
    public static void SerObject(string fileName, object xmlobj)
    {
        // FileMode.Create replaces any existing file. The serializer is built for the runtime type
        // of xmlobj, so the root element follows that type; a List<MuneXML> gives ArrayOfMuneXML,
        // as GetXML expects.
        using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
        {
            Type t = xmlobj.GetType();
            XmlSerializer xs = new XmlSerializer(t);
            xs.Serialize(fs, xmlobj);
        }
        IXTEZO.OConfig2.SMTP.ResetHeaderFooter();
    }

    public static List<MuneXML> Deserialize(string filePath)
    {
        XmlSerializer mySerializer = new XmlSerializer(typeof(List<MuneXML>));
        // Opening is outside the try, so a missing file throws FileNotFoundException. A file that
        // fails to deserialize instead yields an empty list. FileShare.Read lets other readers
        // open the file meanwhile.
        Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
        List<MuneXML> aXML = new List<MuneXML>();
        try
        {
            aXML = mySerializer.Deserialize(stream) as List<MuneXML>;
        }
        catch (Exception)
        {
        }
        finally
        {
            stream.Close();
        }
        return aXML;
    }
    #endregion
}

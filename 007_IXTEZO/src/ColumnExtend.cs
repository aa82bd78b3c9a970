/*
 * Serializable record for one column extension entry. An ID and ColumnType pair identifies the
 * entry, and it also holds a width, a height and two template strings. ColumnExtendXMLTools
 * persists lists of these records.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using IXTEZO.Web.API;

[Serializable]
public class ColumnExtend
{
    private int _id;
    private ColumnType _urltype;
    private int _width;
    private int _height;
    /// <summary>
    /// Both templates start empty rather than null. A new instance therefore still serializes these
    /// elements, and FindColumnExtend's IsNullOrEmpty test reads them as having no template.
    /// </summary>
    private string _defaultTemplate = "";
    private string _defaultMcTemplate = "";

    public ColumnExtend()
    {
    }

    #region Model
    public int ID
    {
        set { _id = value; }
        get { return _id; }
    }
    public ColumnType UrlType
    {
        set { _urltype = value; }
        get { return _urltype; }
    }
    public int Width
    {
        set { _width = value; }
        get { return _width; }
    }
    public int Height
    {
        set { _height = value; }
        get { return _height; }
    }
    public string DefaultTemplate
    {
        set { _defaultTemplate = value; }
        get { return _defaultTemplate; }
    }
    public string DefaultMcTemplate
    {
        set { _defaultMcTemplate = value; }
        get { return _defaultMcTemplate; }
    }
    #endregion
}

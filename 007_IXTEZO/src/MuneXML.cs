/// <summary>
/// Mune 的摘要说明
/// </summary>
public class MuneXML
{
    /// <summary>
    /// Each string field starts as an empty string rather than null, so a new item can be read
    /// without null checks until a setter assigns null.
    /// </summary>
    private string _OID = "";
    private string _Title = "";
    private string _ReTitle = "";
    private string _URL = "";
    /// <summary>
    /// A new item gets an order of 50 unless one is set; the setter accepts any int, negatives
    /// included, with no range check.
    /// </summary>
    private int _Order = 50;
    private string _ParentID = "";
    private string _Target = "";
    private string _CssName = "";
    /// <summary>
    /// Enable, MenuType and IsRel are plain ints rather than bools or enums; a new item starts at
    /// 0, 1 and 0, and no setter limits them to particular values.
    /// </summary>
    private int _Enable = 0;//是否开启
    private int _MenuType = 1;
    private int _IsRel = 0;
    public MuneXML()
    {      
    }
   /// <summary>
    /// 编号
   /// </summary>
    public string OID
    {
        // Like the other properties, this one reads and writes its backing field directly, with no
        // validation, trimming or change notification.
        get { return _OID; }
        set { _OID = value; }
    }
            /// <summary>
            /// 入口名称
            /// </summary>
            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }
            /// <summary>
            /// 备用名称
            /// </summary>
            public string ReTitle
            {
                get { return _ReTitle; }
                set { _ReTitle = value; }
            }


    /// <summary>
    /// 连接地址
    /// </summary>
    public string URL
    {
        get { return _URL; }
        set { _URL = value; }
    }
    /// <summary>
    /// 排序
    /// </summary>
    public int Order
    {
        get { return _Order; }
        set { _Order = value; }
    }
    /// <summary>
    /// 父节点
    /// </summary>
    public string ParentID
    {
        get { return _ParentID; }
        set { _ParentID = value; }
    }

    /// <summary>
    /// 目标
    /// </summary>
    public string Target
    {
        get { return _Target; }
        set { _Target = value; }
    }
    /// <summary>
    /// 样式名
    /// </summary>
    public string CssName
    {
        get { return _CssName; }
        set { _CssName = value; }
    }
    /// <summary>
    /// 开启状态
    /// </summary>
    public int Enable
    {
        get { return _Enable; }
        set { _Enable = value; }
    }
    /// <summary>
    /// 类型
    /// </summary>
    public int MenuType
    {
        get { return _MenuType; }
        set { _MenuType = value; }
    }
    /// <summary>
    /// 是否关联子节点
    /// </summary>
    public int IsRel
    {
        get { return _IsRel; }
        set { _IsRel = value; }
    }
}

/*
 * Numbers the column kinds used when building pages; values 7 to 11 are the M-prefixed kinds.
 */
namespace IXTEZO.Web.API
{
    /// <summary>
    /// 栏目类型
    /// </summary>
    public enum ColumnType
    {
        Product = 1,
        News = 2,
        Project = 3,
        Agent = 4,
        Help = 5,
        DownLoad = 6,
        MProduct = 7,
        MProject = 8,
        MArticle = 9,
        MAgent = 10,
        MHelp = 11
    }
}

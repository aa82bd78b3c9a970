using System.Web;


namespace IXTEZO.Tools.Interface
{
    /// <summary>
    /// Add-in hooks for URLModule; a true return from any method stops the rest of BeginRequest for
    /// that request.
    /// </summary>
    public interface IURLModule
    {

        /// <summary>
        /// Application_BeginRequest开始执行的头部逻辑操作
        /// </summary>
        /// <param name="application"></param>
        /// <param name="path"></param>
        /// <param name="absolutePath"></param>
        /// <returns>返回true表示不执行(设置为重定向URL，Application_BeginRequest即终止执行一下代码)</returns>
        bool Application_BeginRequest_Before(HttpApplication application, string path, string absolutePath);

        /// <summary>
        /// Application_BeginRequest结束执行的尾头部逻辑操作
        /// </summary>
        /// <param name="application"></param>
        /// <param name="path"></param>
        /// <param name="absolutePath"></param>
        /// <returns>返回true表示不执行(设置为重定向URL，Application_BeginRequest即终止执行一下代码)</returns>
        bool Application_BeginRequest_After(HttpApplication application, string path, string absolutePath);

        /// <summary>
        /// 可以改写整个结构
        /// </summary>
        /// <param name="context"></param>
        /// <param name="pathandquery"></param>
        /// <param name="ext"></param>
        /// <returns>返回true表示不执行(设置为重定向URL，不执行剩下的代码)</returns>
        bool BeginRequest(HttpContext context, string pathandquery,string ext, bool isMobile,bool isMSiteDomain);
    }
}

using System.Web.UI.WebControls;

namespace IXTEZO.Web.UI
{
    /// <summary>
    /// 委托 (无返回和参数)
    /// </summary>
    public delegate void Action_();

    /// <summary>
    ///  委托 (无返回，一个参数)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="obj"></param>
    public delegate void Action_<in T>(T obj);

    /// <summary>
    /// 委托 (无返回，二个参数)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="T1"></typeparam>
    /// <param name="obj"></param>
    /// <param name="obj1"></param>
    public delegate void Action_<in T,in T1>(T obj,T1 obj1);

    /// <summary>
    /// 委托 (无返回，三个参数)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="T1"></typeparam>
    /// <typeparam name="T2"></typeparam>
    /// <param name="obj"></param>
    /// <param name="obj1"></param>
    /// <param name="obj2"></param>
    public delegate void Action_<in T,in T1, in T2>(T obj, T1 obj1, T2 obj2);

    /// <summary>
    /// 委托 (有返回，无参数)
    /// </summary>
    /// <typeparam name="TR"></typeparam>
    /// <returns></returns>
    public delegate TR Func_<out TR>();

    /// <summary>
    /// 委托 (有返回，一个参数)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="TR"></typeparam>
    /// <param name="obj"></param>
    /// <returns></returns>
    public delegate TR Func_<in T, out TR>(T obj);

    /// <summary>
    /// 委托 (有返回，二个参数)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="T1"></typeparam>
    /// <typeparam name="TR"></typeparam>
    /// <param name="obj"></param>
    /// <param name="obj1"></param>
    /// <returns></returns>
    public delegate TR Func_<in T, in T1, out TR>(T obj, T1 obj1);

    /// <summary>
    /// 委托 (有返回，三个参数)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="T1"></typeparam>
    /// <typeparam name="T2"></typeparam>
    /// <typeparam name="TR"></typeparam>
    /// <param name="obj"></param>
    /// <param name="obj1"></param>
    /// <param name="obj2"></param>
    /// <returns></returns>
    public delegate TR Func_<in T, in T1, in T2, out TR>(T obj, T1 obj1, T2 obj2);
}

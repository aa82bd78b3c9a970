/*
 * Four overloads call a named web service method at the address in OConfig2.PrivateSet.mbaddress.
 * Each forwards to CompileTools.InvokeWebService, passing null as the second argument and null for
 * any omitted argument array or cookie container.
 */
namespace WebService
{
	/// <summary>
	/// WebServiceHelper 的摘要说明。
	/// </summary>
	public class WebServiceHelper
	{
		public static object InvokeWebService(string methodname, object[] args,System.Net.CookieContainer container)
		{
			return NVEngine.Tools.CompileTools.InvokeWebService(IXTEZO.OConfig2.PrivateSet.mbaddress, null, methodname, args,container);
		}
		public static object InvokeWebService(string methodname,System.Net.CookieContainer container)
		{
			return NVEngine.Tools.CompileTools.InvokeWebService(IXTEZO.OConfig2.PrivateSet.mbaddress, null, methodname, null,container);
		}
		public static object InvokeWebService(string methodname, object[] args)
		{
			return NVEngine.Tools.CompileTools.InvokeWebService(IXTEZO.OConfig2.PrivateSet.mbaddress, null, methodname, args,null);
		}
		public static object InvokeWebService(string methodname)
		{
			return NVEngine.Tools.CompileTools.InvokeWebService(IXTEZO.OConfig2.PrivateSet.mbaddress,null, methodname, null,null);
		}
	}
}

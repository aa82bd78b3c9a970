using System;
using System.Reflection;

namespace NVEngine.Tools
{
    public static class Types
    {
        /// <summary>
        /// 按完整类名在当前应用程序域已加载的程序集中查找类型，找不到返回 null
        /// </summary>
        public static Type FindTypeInCurrentDomain(string fullName)
        {
            Type type = Type.GetType(fullName, false, true);
            if (type != null) return type;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = assembly.GetType(fullName, false, true);
                if (type != null) return type;
            }
            return null;
        }
    }
}

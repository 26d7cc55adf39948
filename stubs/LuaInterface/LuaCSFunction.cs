// Stand-in for the ToLua runtime (LuaInterface): the C# callback type Lua calls, and the AOT marker attribute.
using System;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    public class LuaException : Exception
    {
        public LuaException(string msg, Exception inner = null, int skip = 1) : base(msg, inner)
        {
        }
    }

    public static class LuaMisc
    {
        public static string GetTypeName(Type t)
        {
            return t.FullName != null ? t.FullName.Replace('+', '.') : t.Name;
        }
    }
}

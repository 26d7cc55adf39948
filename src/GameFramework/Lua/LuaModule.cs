using LuaInterface;

namespace GameFramework.Lua
{
    /// <summary>
    /// Calls into a Lua module table as a method: the table comes first, as self.
    /// </summary>
    internal static class LuaModule
    {
        /// <summary>
        /// Calls the module's function of that name when the module has one; otherwise nothing is
        /// called and there are no results.
        /// </summary>
        public static object[] CallIfPresent(LuaTable module, string name, params object[] args)
        {
            LuaFunction function = module != null ? module.GetLuaFunction(name) : null;
            return function != null ? Call(function, module, args) : new object[0];
        }

        public static object[] Call(LuaFunction function, LuaTable self, object[] args)
        {
            object[] callArgs = new object[args.Length + 1];
            callArgs[0] = self;
            args.CopyTo(callArgs, 1);
            return function.Call(callArgs);
        }
    }
}

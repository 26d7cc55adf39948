// Stand-in for the ToLua runtime (LuaInterface.LuaDLL): the lua_*/luaL_*/tolua_* calls the wraps make,
// done on KeraLua.
using System;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L)
        {
            return Lua.FromIntPtr(L).GetTop();
        }

        public static double luaL_checknumber(IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (!l.IsNumber(pos))
            {
                // A bad argument throws a C# exception here and in the other check calls, unlike
                // the Lua C API, which raises a Lua error. The callbacks in LuaState catch it and
                // turn it into a Lua error through toluaL_exception.
                throw ToLua.ArgError(l, pos, "number");
            }
            return l.ToNumber(pos);
        }

        public static double lua_tonumber(IntPtr L, int pos)
        {
            return Lua.FromIntPtr(L).ToNumber(pos);
        }

        public static bool luaL_checkboolean(IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.Type(pos) != LuaType.Boolean)
            {
                throw ToLua.ArgError(l, pos, "boolean");
            }
            return l.ToBoolean(pos);
        }

        public static bool lua_toboolean(IntPtr L, int pos)
        {
            return Lua.FromIntPtr(L).ToBoolean(pos);
        }

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            Lua.FromIntPtr(L).PushBoolean(b);
        }

        public static void lua_pushinteger(IntPtr L, int n)
        {
            Lua.FromIntPtr(L).PushInteger(n);
        }

        public static void lua_pushnumber(IntPtr L, double n)
        {
            Lua.FromIntPtr(L).PushNumber(n);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            Lua l = Lua.FromIntPtr(L);
            if (s == null)
            {
                l.PushNil();
            }
            else
            {
                l.PushString(s);
            }
        }

        public static void tolua_pushlstring(IntPtr L, byte[] s, int len)
        {
            byte[] bytes = new byte[len];
            Array.Copy(s, bytes, len);
            Lua.FromIntPtr(L).PushBuffer(bytes);
        }

        public static long tolua_toint64(IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            return l.IsInteger(pos) ? l.ToInteger(pos) : (long)l.ToNumber(pos);
        }

        public static ulong tolua_checkuint64(IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (!l.IsNumber(pos))
            {
                throw ToLua.ArgError(l, pos, "number");
            }
            return unchecked((ulong)tolua_toint64(L, pos));
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            // Pushes a plain Lua 5.4 integer, unlike ToLua, whose tolua_pushint64 makes an int64
            // userdata.
            Lua.FromIntPtr(L).PushInteger(n);
        }

        public static void tolua_pushuint64(IntPtr L, ulong n)
        {
            // The value is pushed as a signed Lua integer, so one above long.MaxValue turns
            // negative: 2^63 arrives as -2^63. This is unlike ToLua's uint64 userdata, which keeps
            // the unsigned value.
            Lua.FromIntPtr(L).PushInteger(unchecked((long)n));
        }

        // Raises a Lua error with the message once the callback returns what this returns.
        public static int luaL_throw(IntPtr L, string msg)
        {
            return LuaState.Get(L).PushError(Lua.FromIntPtr(L), msg);
        }

        // Turns a caught C# exception into a Lua error. When the receiver o was nil, msg tells why.
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            if (e is TargetInvocationException && e.InnerException != null)
            {
                e = e.InnerException;
            }
            return luaL_throw(L, o == null && msg != null ? msg : e.Message);
        }
    }
}

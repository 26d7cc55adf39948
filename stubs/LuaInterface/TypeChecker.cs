// Stand-in for the ToLua runtime (LuaInterface.TypeChecker and the per-type hooks TypeTraits,
// StackTraits, DelegateTraits): tests whether Lua values fit C# parameter types.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class TypeChecker
    {
        static bool Check<T>(IntPtr L, int pos)
        {
            Func<IntPtr, int, bool> check = TypeTraits<T>.Check;
            return check != null ? check(L, pos) : ToLua.CanConvert(Lua.FromIntPtr(L), pos, typeof(T));
        }

        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return Check<T1>(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return Check<T1>(L, pos) && Check<T2>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2>(L, pos) && Check<T3>(L, pos + 2);
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3>(L, pos) && Check<T4>(L, pos + 3);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4>(L, pos) && Check<T5>(L, pos + 4);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5>(L, pos) && Check<T6>(L, pos + 5);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6>(L, pos) && Check<T7>(L, pos + 6) && Check<T8>(L, pos + 7) && Check<T9>(L, pos + 8);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9>(L, pos) && Check<T10>(L, pos + 9);
        }

        public static bool CheckParamsType<T>(IntPtr L, int start, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (!Check<T>(L, start + i))
                {
                    return false;
                }
            }
            return true;
        }

        // nil, a Lua function, or a delegate of exactly this type.
        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaType type = l.Type(pos);
            if (type == LuaType.Nil || type == LuaType.Function)
            {
                return true;
            }
            object o = ToLua.ToObject(l, pos);
            return o != null && o.GetType() == t;
        }

        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            object o = ToLua.ToObject(Lua.FromIntPtr(L), pos);
            return o != null && o.GetType() == t;
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check;
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push;

        public static T Check(IntPtr L, int pos)
        {
            return ToLua.CheckObject<T>(L, pos);
        }
    }

    public static class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, T> create;

        public static void Init(Func<LuaFunction, LuaTable, bool, T> factory)
        {
            create = factory;
        }

        static Func<LuaFunction, LuaTable, bool, T> Factory
        {
            get
            {
                if (create == null)
                {
                    throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(typeof(T))));
                }
                return create;
            }
        }

        public static Delegate Create(LuaFunction func)
        {
            return (Delegate)(object)Factory(func, null, false);
        }

        public static Delegate Create(LuaFunction func, LuaTable self)
        {
            return (Delegate)(object)Factory(func, self, true);
        }
    }
}

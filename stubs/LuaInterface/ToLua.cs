// Stand-in for the ToLua runtime (LuaInterface.ToLua): reading checked and unchecked values off the Lua
// stack and pushing C# values, over KeraLua.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
    /// <summary>
    /// Converts values between the Lua stack and C# objects, working through the KeraLua wrapper
    /// that it gets from the raw state pointer. ToObject turns each Lua type into a C# value:
    /// numbers become doubles, strings become text or their raw bytes when they are not valid
    /// UTF-8, tables and functions become registry-referenced LuaTable and LuaFunction objects, and
    /// userdata is resolved through the LuaState. The Check methods reject a slot of the wrong kind
    /// with a LuaException that names its position and the expected type. CheckObject and the To
    /// methods for colors and vectors then pass the value through ChangeType, which recurses into
    /// arrays and lists and fills the listed vector, color and rect structs from named table
    /// fields. Push goes the other way and chooses by runtime type: those structs become plain
    /// tables of numbers, lists become 1-based tables, and any other object is handed to the
    /// LuaState.
    /// </summary>
    public static class ToLua
    {
        // Engine value types travel as plain tables with these fields.
        static readonly Dictionary<Type, FieldInfo[]> structFields = new Dictionary<Type, FieldInfo[]>
        {
            { typeof(UnityEngine.Vector2), Fields(typeof(UnityEngine.Vector2), "x", "y") },
            { typeof(UnityEngine.Vector3), Fields(typeof(UnityEngine.Vector3), "x", "y", "z") },
            { typeof(UnityEngine.Vector4), Fields(typeof(UnityEngine.Vector4), "x", "y", "z", "w") },
            { typeof(UnityEngine.Quaternion), Fields(typeof(UnityEngine.Quaternion), "x", "y", "z", "w") },
            { typeof(UnityEngine.Color), Fields(typeof(UnityEngine.Color), "r", "g", "b", "a") },
            { typeof(UnityEngine.Rect), Fields(typeof(UnityEngine.Rect), "x", "y", "width", "height") },
        };

        static readonly System.Text.Encoding strictUtf8 = new System.Text.UTF8Encoding(false, true);

        static FieldInfo[] Fields(Type t, params string[] names)
        {
            return Array.ConvertAll(names, t.GetField);
        }

        internal static bool IsStruct(Type t)
        {
            return structFields.ContainsKey(t);
        }

        static bool IsList(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
        }

        static Lua Of(IntPtr L)
        {
            return Lua.FromIntPtr(L);
        }

        internal static LuaException ArgError(Lua l, int pos, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, expected, l.TypeName(pos)));
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int top = Of(L).GetTop();
            if (top != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", top));
            }
        }

        internal static object ToObject(Lua l, int pos)
        {
            switch (l.Type(pos))
            {
                case LuaType.Boolean:
                    return l.ToBoolean(pos);
                case LuaType.Number:
                    return l.ToNumber(pos);
                case LuaType.String:
                    // A string that is not UTF-8 text (packed binary data) reaches C# as its bytes.
                    byte[] bytes = l.ToBuffer(pos, false);
                    try
                    {
                        return strictUtf8.GetString(bytes);
                    }
                    catch (System.Text.DecoderFallbackException)
                    {
                        return bytes;
                    }
                case LuaType.Table:
                    l.PushCopy(pos);
                    return new LuaTable(LuaState.Get(l.Handle), l.Ref(LuaRegistry.Index));
                case LuaType.Function:
                    l.PushCopy(pos);
                    return new LuaFunction(LuaState.Get(l.Handle), l.Ref(LuaRegistry.Index));
                case LuaType.UserData:
                    return LuaState.Get(l.Handle).ToUserObject(l, pos);
                default:
                    return null;
            }
        }

        public static object ToObject(IntPtr L, int pos)
        {
            return ToObject(Of(L), pos);
        }

        public static object ToVarObject(IntPtr L, int pos)
        {
            return ToObject(Of(L), pos);
        }

        // Converts a value read from Lua to the type C# asks for; a wrong value is an InvalidCastException.
        internal static object ChangeType(object o, Type t)
        {
            if (o == null)
            {
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            }
            if (t.IsInstanceOfType(o))
            {
                return o;
            }
            if (t.IsEnum && o is double)
            {
                return Enum.ToObject(t, (long)(double)o);
            }
            if (o is double && t == typeof(char))
            {
                // A char goes to Lua as its code, so a number comes back as one.
                return (char)(double)o;
            }
            if (o is double && t.IsPrimitive)
            {
                return Convert.ChangeType(o, t);
            }
            if (t == typeof(string) && o is double)
            {
                return o.ToString();
            }
            LuaTable table = o as LuaTable;
            if (table != null && IsStruct(t))
            {
                object value = Activator.CreateInstance(t);
                foreach (FieldInfo field in structFields[t])
                {
                    object v = table[field.Name];
                    float f = v is double ? (float)(double)v : (t == typeof(UnityEngine.Color) && field.Name == "a" ? 1f : 0f);
                    field.SetValue(value, f);
                }
                return value;
            }
            if (table != null && t.IsArray)
            {
                object[] items = table.ToArray();
                Array array = Array.CreateInstance(t.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    array.SetValue(ChangeType(items[i], t.GetElementType()), i);
                }
                return array;
            }
            if (table != null && IsList(t))
            {
                // A list went to Lua as a table, so a table comes back as a list.
                IList list = (IList)Activator.CreateInstance(t);
                foreach (object item in table.ToArray())
                {
                    list.Add(ChangeType(item, t.GetGenericArguments()[0]));
                }
                return list;
            }
            if (t == typeof(byte[]) && o is string)
            {
                return System.Text.Encoding.UTF8.GetBytes((string)o);
            }
            throw new InvalidCastException(string.Format("{0} can't be converted to {1}", o.GetType().Name, LuaMisc.GetTypeName(t)));
        }

        // Whether the value at pos can be read as t (nil counts as null for reference types).
        internal static bool CanConvert(Lua l, int pos, Type t)
        {
            LuaType type = l.Type(pos);
            if (t == typeof(object))
            {
                return true;
            }
            if (type == LuaType.Nil || type == LuaType.None)
            {
                return !t.IsValueType;
            }
            if (t.IsPrimitive && t != typeof(bool))
            {
                return type == LuaType.Number && (t != typeof(long) && t != typeof(ulong) || l.IsInteger(pos));
            }
            if (t == typeof(bool))
            {
                return type == LuaType.Boolean;
            }
            if (t == typeof(string) || t == typeof(byte[]))
            {
                return type == LuaType.String;
            }
            if (t == typeof(LuaTable) || IsStruct(t) || t.IsArray || IsList(t))
            {
                return type == LuaType.Table;
            }
            if (t == typeof(LuaFunction))
            {
                return type == LuaType.Function;
            }
            if (typeof(Delegate).IsAssignableFrom(t) && type == LuaType.Function)
            {
                return true;
            }
            return t.IsInstanceOfType(LuaState.Get(l.Handle).ToUserObject(l, pos));
        }

        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            Lua l = Of(L);
            if (!CanConvert(l, pos, t) && !(t.IsEnum && l.IsNumber(pos)))
            {
                throw ArgError(l, pos, LuaMisc.GetTypeName(t));
            }
            return ChangeType(ToObject(l, pos), t);
        }

        public static T CheckObject<T>(IntPtr L, int pos)
        {
            return (T)CheckObject(L, pos, typeof(T));
        }

        public static T CheckDelegate<T>(IntPtr L, int pos)
        {
            Lua l = Of(L);
            switch (l.Type(pos))
            {
                case LuaType.Nil:
                case LuaType.None:
                    return default(T);
                case LuaType.Function:
                    return (T)(object)DelegateTraits<T>.Create((LuaFunction)ToObject(l, pos));
                default:
                    object o = ToObject(l, pos);
                    if (o is T)
                    {
                        return (T)o;
                    }
                    throw ArgError(l, pos, LuaMisc.GetTypeName(typeof(T)));
            }
        }

        public static Type CheckMonoType(IntPtr L, int pos)
        {
            Lua l = Of(L);
            Type t = ToObject(l, pos) as Type;
            if (t == null)
            {
                throw ArgError(l, pos, "Type");
            }
            return t;
        }

        public static string CheckString(IntPtr L, int pos)
        {
            Lua l = Of(L);
            if (!l.IsStringOrNumber(pos))
            {
                throw ArgError(l, pos, "string");
            }
            return l.ToString(pos, false);
        }

        public static string ToString(IntPtr L, int pos)
        {
            Lua l = Of(L);
            return l.IsStringOrNumber(pos) ? l.ToString(pos, false) : null;
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            Lua l = Of(L);
            if (l.Type(pos) != LuaType.Table)
            {
                throw ArgError(l, pos, "table");
            }
            return (LuaTable)ToObject(l, pos);
        }

        public static LuaTable ToLuaTable(IntPtr L, int pos)
        {
            return ToObject(Of(L), pos) as LuaTable;
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            Lua l = Of(L);
            if (l.Type(pos) != LuaType.Function)
            {
                throw ArgError(l, pos, "function");
            }
            return (LuaFunction)ToObject(l, pos);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int pos)
        {
            Lua l = Of(L);
            if (l.Type(pos) != LuaType.String)
            {
                throw ArgError(l, pos, "string");
            }
            return l.ToBuffer(pos, false);
        }

        public static string[] CheckStringArray(IntPtr L, int pos)
        {
            return CheckObject<string[]>(L, pos);
        }

        public static object[] CheckObjectArray(IntPtr L, int pos)
        {
            return CheckObject<object[]>(L, pos);
        }

        public static T[] CheckStructArray<T>(IntPtr L, int pos) where T : struct
        {
            return CheckObject<T[]>(L, pos);
        }

        public static object[] ToObjectArray(IntPtr L, int pos)
        {
            LuaTable table = ToLuaTable(L, pos);
            return table != null ? table.ToArray() : null;
        }

        public static object[] ToParamsObject(IntPtr L, int start, int count)
        {
            Lua l = Of(L);
            object[] values = new object[Math.Max(count, 0)];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = ToObject(l, start + i);
            }
            return values;
        }

        public static UnityEngine.Color ToColor(IntPtr L, int pos)
        {
            return (UnityEngine.Color)ChangeType(ToObject(Of(L), pos), typeof(UnityEngine.Color));
        }

        public static UnityEngine.Vector2 ToVector2(IntPtr L, int pos)
        {
            return (UnityEngine.Vector2)ChangeType(ToObject(Of(L), pos), typeof(UnityEngine.Vector2));
        }

        public static UnityEngine.Vector3 ToVector3(IntPtr L, int pos)
        {
            return (UnityEngine.Vector3)ChangeType(ToObject(Of(L), pos), typeof(UnityEngine.Vector3));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(Of(L), 1);
            LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }

        // Pushes any C# value by its runtime type; a destroyed engine object goes as nil.
        internal static void Push(Lua l, object o)
        {
            if (o == null || o is UnityEngine.Object && (UnityEngine.Object)o == null)
            {
                l.PushNil();
                return;
            }
            Type t = o.GetType();
            if (o is bool)
            {
                l.PushBoolean((bool)o);
            }
            else if (o is string)
            {
                l.PushString((string)o);
            }
            else if (o is double || o is float || o is decimal)
            {
                l.PushNumber(Convert.ToDouble(o));
            }
            else if (o is ulong)
            {
                l.PushInteger(unchecked((long)(ulong)o));
            }
            else if (t.IsPrimitive)
            {
                l.PushInteger(Convert.ToInt64(o));
            }
            else if (o is byte[])
            {
                l.PushBuffer((byte[])o);
            }
            else if (o is LuaBaseRef)
            {
                ((LuaBaseRef)o).PushValue(l);
            }
            else if (IsStruct(t))
            {
                l.NewTable();
                foreach (FieldInfo field in structFields[t])
                {
                    l.PushNumber((float)field.GetValue(o));
                    l.SetField(-2, field.Name);
                }
            }
            else if (o is IList && !(t.IsEnum))
            {
                IList list = (IList)o;
                l.CreateTable(list.Count, 0);
                for (int i = 0; i < list.Count; i++)
                {
                    Push(l, list[i]);
                    l.RawSetInteger(-2, i + 1);
                }
            }
            else
            {
                LuaState.Get(l.Handle).PushObject(l, o);
            }
        }

        public static void Push(IntPtr L, object o)
        {
            Push(Of(L), o);
        }

        public static void PushObject(IntPtr L, object o)
        {
            Push(Of(L), o);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            Push(Of(L), (object)o);
        }

        public static void PushValue<T>(IntPtr L, T o)
        {
            Push(Of(L), (object)o);
        }
    }
}

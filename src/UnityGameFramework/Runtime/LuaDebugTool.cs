/*
 * Turns any value handed over from Lua into a list of name, type and text entries for a debug
 * view, sorted by name. getUserDataInfo picks one of three sources: a Lua table's own key/value
 * pairs, a C# object's public instance fields and readable non-indexed properties gathered by
 * Members, or the value alone for functions and primitives. Describe then renders each entry.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LuaInterface;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// One entry of a described Lua value: its key, type and value as text.
    /// </summary>
    public sealed class LuaValueInfo
    {
        public string name;
        public string valueType;
        public string valueStr;

        public override string ToString()
        {
            return string.Format("{0}: {1} = {2}", name, valueType, valueStr);
        }
    }

    public class LuaDebugTool
    {
        /// <summary>
        /// Describes a value for debugging: each key of a table, each public field and property of
        /// a C# object, or the value itself.
        /// </summary>
        public static List<LuaValueInfo> getUserDataInfo(object userdata)
        {
            List<LuaValueInfo> infos = new List<LuaValueInfo>();
            LuaTable table = userdata as LuaTable;
            // A null userdata has type code Empty, not Object, so it lands here too and comes back
            // as the single entry "value: nil = nil". Strings and numbers also stop here. Anything
            // else with type code Object, such as a Vector3 or a component, is taken apart by
            // Members.
            if (table == null && (userdata is LuaFunction || Convert.GetTypeCode(userdata) != TypeCode.Object))
            {
                infos.Add(Describe("value", userdata));
                return infos;
            }
            foreach (KeyValuePair<object, object> pair in table != null ? table.ToDictionary() : Members(userdata))
            {
                infos.Add(Describe(pair.Key.ToString(), pair.Value));
            }
            // Ordinal order compares the key text char by char, so Lua array keys 1, 2, 10 come
            // out as 1, 10, 2, and upper-case names sort before lower-case ones.
            infos.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
            return infos;
        }

        static Dictionary<object, object> Members(object o)
        {
            Dictionary<object, object> members = new Dictionary<object, object>();
            foreach (FieldInfo field in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                members[field.Name] = field.GetValue(o);
            }
            foreach (PropertyInfo property in o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers need arguments and write-only properties have no getter, so both are
                // skipped; a getter that throws makes the whole call throw.
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                {
                    members[property.Name] = property.GetValue(o, null);
                }
            }
            return members;
        }

        static LuaValueInfo Describe(string name, object value)
        {
            LuaValueInfo info = new LuaValueInfo();
            info.name = name;
            info.valueType = value == null ? "nil" : value is LuaTable ? "table" : value is LuaFunction ? "function" : value.GetType().Name;
            info.valueStr = value == null ? "nil" : value.ToString();
            return info;
        }
    }
}

/// <summary>
/// Exposes TableViewItem to Lua through ToLua. Register adds the class with MonoBehaviour as its
/// Lua base, an equality metamethod, string conversion and a read/write Index field. Each callback
/// reads the Lua stack, calls the component, returns how many values it pushed, and turns a thrown
/// exception into a Lua error.
/// </summary>
public class TableViewItemWrap
{
    public TableViewItemWrap()
    {
    }
    public static void Register(LuaInterface.LuaState L)
    {
        // BeginClass must come first and EndClass last, because every RegFunction and RegVar in
        // between is attached to the class opened here.
        L.BeginClass(typeof(TableViewItem), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
        L.RegVar("Index", (LuaInterface.LuaCSFunction)get_Index, (LuaInterface.LuaCSFunction)set_Index);
        L.EndClass();
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so an operand that is not a Unity object fails in the
            // cast and goes to the catch.
            UnityEngine.Object left = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Unity's overloaded == applies here, so a destroyed component compares equal to a
            // missing one.
            bool result = left == right;
            LuaInterface.LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Index(System.IntPtr L)
    {
        // obj is declared before try so the catch can pass it along with a message naming Index.
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableViewItem item = (TableViewItem)obj;
            int value = item.Index;
            LuaInterface.LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Index on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Index(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableViewItem item = (TableViewItem)obj;
            // Lua numbers are truncated toward zero, so 2.9 stores 2 and -1.5 stores -1.
            int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            item.Index = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Index on a nil value");
        }
    }
}

/// <summary>
/// Binds TableView to Lua through ToLua. Register exposes seven methods, __eq, __tostring and
/// eleven read/write fields. Each callback unpacks its arguments from the Lua stack, calls the
/// component and pushes any result. Method wrappers require an exact argument count, with the
/// TableView itself in slot 1. Field accessors skip the count check and cast whatever sits in slot
/// 1. Every callback returns the number of values it pushed and turns a thrown exception into a Lua
/// error.
/// </summary>
public class TableViewWrap
{
    public TableViewWrap()
    {
    }
    /// <summary>
    /// The strings registered here are the exact keys Lua code must use to call these methods or
    /// read and assign these fields. A key with no registration here is not reachable from Lua.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // BeginClass links this Lua class to the registered MonoBehaviour class as its base.
        // Everything up to EndClass is attached to TableView.
        L.BeginClass(typeof(TableView), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("AddItem", (LuaInterface.LuaCSFunction)AddItem);
        L.RegFunction("DelItem", (LuaInterface.LuaCSFunction)DelItem);
        L.RegFunction("GetLocalPositionByIndex", (LuaInterface.LuaCSFunction)GetLocalPositionByIndex);
        L.RegFunction("IndexOf", (LuaInterface.LuaCSFunction)IndexOf);
        L.RegFunction("InitTableView", (LuaInterface.LuaCSFunction)InitTableView);
        L.RegFunction("ReLoad", (LuaInterface.LuaCSFunction)ReLoad);
        L.RegFunction("InitList", (LuaInterface.LuaCSFunction)InitList);
        // __eq replaces Lua's default identity test for these userdata with the Unity object
        // comparison in op_Equality.
        L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
        // Each RegVar pairs a getter and a setter: reading view.maxPerLine in Lua calls the
        // getter, and assigning it calls the setter.
        L.RegVar("arrangement", (LuaInterface.LuaCSFunction)get_arrangement, (LuaInterface.LuaCSFunction)set_arrangement);
        L.RegVar("SetItemCall", (LuaInterface.LuaCSFunction)get_SetItemCall, (LuaInterface.LuaCSFunction)set_SetItemCall);
        L.RegVar("maxPerLine", (LuaInterface.LuaCSFunction)get_maxPerLine, (LuaInterface.LuaCSFunction)set_maxPerLine);
        L.RegVar("cellWidthSpace", (LuaInterface.LuaCSFunction)get_cellWidthSpace, (LuaInterface.LuaCSFunction)set_cellWidthSpace);
        L.RegVar("cellHeightSpace", (LuaInterface.LuaCSFunction)get_cellHeightSpace, (LuaInterface.LuaCSFunction)set_cellHeightSpace);
        L.RegVar("viewCount", (LuaInterface.LuaCSFunction)get_viewCount, (LuaInterface.LuaCSFunction)set_viewCount);
        L.RegVar("dataCount", (LuaInterface.LuaCSFunction)get_dataCount, (LuaInterface.LuaCSFunction)set_dataCount);
        L.RegVar("scrollRect", (LuaInterface.LuaCSFunction)get_scrollRect, (LuaInterface.LuaCSFunction)set_scrollRect);
        L.RegVar("content", (LuaInterface.LuaCSFunction)get_content, (LuaInterface.LuaCSFunction)set_content);
        L.RegVar("itemPrefab", (LuaInterface.LuaCSFunction)get_itemPrefab, (LuaInterface.LuaCSFunction)set_itemPrefab);
        L.RegVar("mtext", (LuaInterface.LuaCSFunction)get_mtext, (LuaInterface.LuaCSFunction)set_mtext);
        L.EndClass();
    }
    /// <summary>
    /// Lua calls this as view:AddItem(index); the count of 2 includes the view passed as self.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int AddItem(System.IntPtr L)
    {
        try
        {
            // Any other count throws here before the view is touched, so an extra trailing
            // argument fails the call instead of being ignored.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // CheckObject<TableView> raises a Lua error when slot 1 is not a TableView, unlike the
            // field getters, which only cast.
            TableView view = (TableView)LuaInterface.ToLua.CheckObject<TableView>(L, 1);
            // The Lua number is truncated toward zero, so 4.8 becomes 4 and -0.7 becomes 0.
            int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            view.AddItem(index);
            // Returning 0 tells Lua that nothing was pushed, so the call yields no values.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Same shape as AddItem: self plus one number truncated to int, forwarded to
    /// TableView.DelItem, with no value returned to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int DelItem(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            TableView view = (TableView)LuaInterface.ToLua.CheckObject<TableView>(L, 1);
            int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            view.DelItem(index);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Returns one Vector3 to Lua. It is a struct returned by value, so changing the Lua result
    /// does not move anything in the view.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetLocalPositionByIndex(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            TableView view = (TableView)LuaInterface.ToLua.CheckObject<TableView>(L, 1);
            // A fractional index is truncated before the lookup, so 2.5 asks for the position of
            // index 2.
            int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            UnityEngine.Vector3 position = view.GetLocalPositionByIndex(index);
            LuaInterface.ToLua.Push(L, position);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Takes a GameObject as the second argument and pushes the int that TableView.IndexOf returns
    /// for it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int IndexOf(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            TableView view = (TableView)LuaInterface.ToLua.CheckObject<TableView>(L, 1);
            // The non-generic CheckObject checks slot 2 against GameObject and raises a Lua error
            // on a mismatch.
            UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            int index = view.IndexOf(go);
            LuaInterface.LuaDLL.lua_pushinteger(L, index);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Lua calls view:InitTableView(scrollRect, content, prefab), which fills four slots counting
    /// self. Every slot is type-checked before the view is touched, so a wrong argument leaves the
    /// view unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int InitTableView(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            TableView view = (TableView)LuaInterface.ToLua.CheckObject<TableView>(L, 1);
            UnityEngine.UI.ScrollRect scroll = (UnityEngine.UI.ScrollRect)LuaInterface.ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 2);
            UnityEngine.RectTransform contentRect = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.RectTransform));
            UnityEngine.GameObject prefab = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
            // Arguments are forwarded in stack order. Passing them in a different order on the Lua
            // side fails the type checks above instead of reaching the view.
            view.InitTableView(scroll, contentRect, prefab);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// ReLoad and InitList have the same shape: self plus a count, truncated to int and passed on,
    /// with nothing returned to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ReLoad(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            TableView view = (TableView)LuaInterface.ToLua.CheckObject<TableView>(L, 1);
            // A count of 3.99 arrives as 3. Negative numbers also pass this check and reach the
            // view truncated.
            int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            view.ReLoad(count);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// The argument handling is identical to ReLoad; only the TableView method it forwards to
    /// differs.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int InitList(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            TableView view = (TableView)LuaInterface.ToLua.CheckObject<TableView>(L, 1);
            int count = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            view.InitList(count);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Same as TableViewItemWrap.op_Equality. ToObject does no type check, so a non-Unity operand
    /// fails in the cast and surfaces as a Lua error.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object left = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Unity's overloaded == treats a destroyed object as equal to a missing one, so this
            // can return true for two distinct Lua values.
            bool result = left == right;
            LuaInterface.LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Getters have no count check and use ToObject. A nil or wrong receiver fails in the cast or
    /// the field read and lands in the catch.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_arrangement(System.IntPtr L)
    {
        // obj is declared before try so the catch can hand it to toluaL_exception together with a
        // message naming the field being read.
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            TableView.Arrangement value = view.arrangement;
            // Casting to System.Enum selects the enum overload of Push, so Lua receives an
            // Arrangement value.
            LuaInterface.ToLua.Push(L, (System.Enum)value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrangement on a nil value");
        }
    }
    /// <summary>
    /// Hands Lua whatever Action&lt;GameObject,int&gt; the view currently holds; the cast to
    /// System.Delegate selects the delegate overload of Push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_SetItemCall(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            System.Action<UnityEngine.GameObject,int> value = view.SetItemCall;
            LuaInterface.ToLua.Push(L, (System.Delegate)value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SetItemCall on a nil value");
        }
    }
    /// <summary>
    /// maxPerLine, viewCount and dataCount are ints pushed with lua_pushinteger. cellWidthSpace and
    /// cellHeightSpace are floats pushed with lua_pushnumber.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_maxPerLine(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            int value = view.maxPerLine;
            LuaInterface.LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxPerLine on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_cellWidthSpace(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            float value = view.cellWidthSpace;
            // The float is widened to a Lua number, so a value such as 0.1f reads back in Lua with
            // float rounding visible in its trailing digits.
            LuaInterface.LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellWidthSpace on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_cellHeightSpace(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            float value = view.cellHeightSpace;
            LuaInterface.LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellHeightSpace on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_viewCount(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            int value = view.viewCount;
            LuaInterface.LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index viewCount on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_dataCount(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            int value = view.dataCount;
            LuaInterface.LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dataCount on a nil value");
        }
    }
    /// <summary>
    /// ScrollRect is pushed through the UnityEngine.Object overload of Push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_scrollRect(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            UnityEngine.UI.ScrollRect value = view.scrollRect;
            LuaInterface.ToLua.Push(L, (UnityEngine.Object)value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollRect on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_content(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            UnityEngine.RectTransform value = view.content;
            // RectTransform and GameObject are sealed types, which is why these getters use
            // PushSealed while scrollRect uses the general Object overload.
            LuaInterface.ToLua.PushSealed<UnityEngine.RectTransform>(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index content on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_itemPrefab(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            // itemPrefab and mtext are both GameObject fields and are pushed the same way.
            UnityEngine.GameObject value = view.itemPrefab;
            LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemPrefab on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_mtext(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            UnityEngine.GameObject value = view.mtext;
            LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, value);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mtext on a nil value");
        }
    }
    /// <summary>
    /// Setters read the receiver from slot 1 and the new value from slot 2, which is how Lua passes
    /// view.field = value, and they push nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_arrangement(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            // CheckObject with the Arrangement type raises a Lua error when slot 2 does not hold
            // that enum.
            TableView.Arrangement value = (TableView.Arrangement)LuaInterface.ToLua.CheckObject(L, 2, typeof(TableView.Arrangement));
            view.arrangement = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrangement on a nil value");
        }
    }
    /// <summary>
    /// CheckDelegate converts slot 2 into an Action&lt;GameObject,int&gt;. A value that cannot
    /// become that delegate raises a Lua error before the field is written.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_SetItemCall(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            System.Action<UnityEngine.GameObject,int> value = (System.Action<UnityEngine.GameObject,int>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject,int>>(L, 2);
            // The new delegate replaces the old one outright rather than being combined with it.
            view.SetItemCall = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SetItemCall on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_maxPerLine(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            // Fractions are dropped toward zero, so assigning 3.9 to maxPerLine stores 3.
            int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            view.maxPerLine = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxPerLine on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_cellWidthSpace(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            // luaL_checknumber returns a double, which is narrowed to float here, so a value such
            // as 0.1 is stored only to float precision.
            float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            view.cellWidthSpace = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellWidthSpace on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_cellHeightSpace(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            view.cellHeightSpace = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellHeightSpace on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_viewCount(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            // viewCount and dataCount use the same truncation as maxPerLine: 7.2 stores 7 and -0.5
            // stores 0.
            int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            view.viewCount = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index viewCount on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_dataCount(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            view.dataCount = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dataCount on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_scrollRect(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            // The generic CheckObject<ScrollRect> checks slot 2, and a mismatch raises a Lua error
            // before the field changes.
            UnityEngine.UI.ScrollRect value = (UnityEngine.UI.ScrollRect)LuaInterface.ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 2);
            view.scrollRect = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollRect on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_content(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            // The Type-based CheckObject restricts slot 2 to a RectTransform; any other value
            // raises a Lua error.
            UnityEngine.RectTransform value = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
            view.content = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index content on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_itemPrefab(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            // Only a GameObject is accepted for itemPrefab; a component or a table raises a Lua
            // error.
            UnityEngine.GameObject value = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            view.itemPrefab = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemPrefab on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_mtext(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            TableView view = (TableView)obj;
            // mtext is set exactly like itemPrefab and also accepts only a GameObject.
            UnityEngine.GameObject value = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            view.mtext = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mtext on a nil value");
        }
    }
}

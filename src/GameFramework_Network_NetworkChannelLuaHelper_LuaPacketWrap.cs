/// <summary>
/// Exposes the LuaPacket type to Lua through ToLua. Register declares it with Packet as its base
/// and binds a constructor, string conversion, the strust and strustData fields, and a read-only
/// Id. Every bound function is a static Lua C callback: it reads its arguments from the Lua stack
/// by position, works on the C# object, pushes any result and returns how many values it pushed.
/// Every C# exception is caught and handed back to Lua as an error. BeginClass and EndClass must
/// bracket all the Reg calls.
/// </summary>
public class GameFramework_Network_NetworkChannelLuaHelper_LuaPacketWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // Packet is given as the base type so the Lua class inherits the registered Packet
        // bindings.
        L.BeginClass(typeof(GameFramework.Network.NetworkChannelLuaHelper.LuaPacket), typeof(GameFramework.Network.Packet));
        L.RegFunction("New", _CreateGameFramework_Network_NetworkChannelLuaHelper_LuaPacket);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("strust", get_strust, set_strust);
        L.RegVar("strustData", get_strustData, set_strustData);
        // A null setter makes Id read-only from Lua.
        L.RegVar("Id", get_Id, null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets AOT builds pass this static method to native Lua as a callback.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateGameFramework_Network_NetworkChannelLuaHelper_LuaPacket(System.IntPtr L)
    {
        try
        {
            // New is called with dot syntax, so the id is at stack index 1, and the argument count
            // chooses the overload.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 1)
            {
                // luaL_checknumber raises a Lua error for a non-number, and the cast drops any
                // fraction, so 3.7 becomes id 3.
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                GameFramework.Network.NetworkChannelLuaHelper.LuaPacket obj = new GameFramework.Network.NetworkChannelLuaHelper.LuaPacket(arg0);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 2)
            {
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                // Argument 2 must be a Lua table; anything else raises a Lua error before
                // construction.
                LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
                GameFramework.Network.NetworkChannelLuaHelper.LuaPacket obj = new GameFramework.Network.NetworkChannelLuaHelper.LuaPacket(arg0, arg1);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            // Any other count, such as 0 or 3 arguments, reaches this error.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Network.NetworkChannelLuaHelper.LuaPacket.New");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_strust(System.IntPtr L)
    {
        // o is declared outside the try so the catch can pass whatever was read to
        // toluaL_exception; it stays null when the receiver is nil.
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameFramework.Network.NetworkChannelLuaHelper.LuaPacket obj = (GameFramework.Network.NetworkChannelLuaHelper.LuaPacket)o;
            // A nil receiver leaves obj null, so this access throws and the catch reports the
            // nil-index message.
            LuaInterface.LuaTable ret = obj.strust;
            LuaInterface.ToLua.Push(L, ret);
            // Returning 1 tells Lua that one value was pushed.
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index strust on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_strustData(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameFramework.Network.NetworkChannelLuaHelper.LuaPacket obj = (GameFramework.Network.NetworkChannelLuaHelper.LuaPacket)o;
            System.Collections.Generic.Dictionary<System.Object, System.Object> ret = obj.strustData;
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index strustData on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Id(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameFramework.Network.NetworkChannelLuaHelper.LuaPacket obj = (GameFramework.Network.NetworkChannelLuaHelper.LuaPacket)o;
            System.Int32 ret = obj.Id;
            // Id is pushed as a Lua integer.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_strust(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameFramework.Network.NetworkChannelLuaHelper.LuaPacket obj = (GameFramework.Network.NetworkChannelLuaHelper.LuaPacket)o;
            LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
            obj.strust = arg0;
            // A setter returns 0 because it pushes nothing back to Lua.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index strust on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_strustData(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameFramework.Network.NetworkChannelLuaHelper.LuaPacket obj = (GameFramework.Network.NetworkChannelLuaHelper.LuaPacket)o;
            // Argument 2 is checked against this exact Dictionary type before the cast.
            System.Collections.Generic.Dictionary<System.Object, System.Object> arg0 = (System.Collections.Generic.Dictionary<System.Object, System.Object>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Object, System.Object>));
            obj.strustData = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index strustData on a nil value");
        }
    }
}

/// <summary>
/// Exposes the protobuf LuaPacket to Lua through ToLua, with Packet as its base. The packet carries
/// an id and a byte buffer. New picks an overload by argument count, and buffer is read and written
/// as a Lua string converted to and from a byte array. Id is read-only. Each callback reads the
/// receiver from stack index 1, and any exception, including one from a nil receiver, becomes a Lua
/// error.
/// </summary>
public class GameFramework_Network_NetworkChannelProtobufLuaHelper_LuaPacketWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket), typeof(GameFramework.Network.Packet));
        L.RegFunction("New", _CreateGameFramework_Network_NetworkChannelProtobufLuaHelper_LuaPacket);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // buffer is bound with both a getter and a setter, so Lua can replace the bytes of an
        // existing packet.
        L.RegVar("buffer", get_buffer, set_buffer);
        L.RegVar("Id", get_Id, null);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateGameFramework_Network_NetworkChannelProtobufLuaHelper_LuaPacket(System.IntPtr L)
    {
        try
        {
            // Argument count decides the overload: 1 means id only, 2 means id plus bytes.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 1)
            {
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket obj = new GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket(arg0);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 2)
            {
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                // CheckByteBuffer reads argument 2 as a byte array, raising a Lua error for an
                // unsuitable value.
                System.Byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
                GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket obj = new GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket(arg0, arg1);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            // Any other argument count ends up here as a Lua error.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket.New");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_buffer(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket obj = (GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket)o;
            System.Byte[] ret = obj.buffer;
            // The byte count is passed explicitly so zero bytes inside the buffer are kept. A null
            // buffer throws on Length, and the catch turns that into a Lua error.
            LuaInterface.LuaDLL.tolua_pushlstring(L, ret, ret.Length);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buffer on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Id(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket obj = (GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket)o;
            System.Int32 ret = obj.Id;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_buffer(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket obj = (GameFramework.Network.NetworkChannelProtobufLuaHelper.LuaPacket)o;
            // The new byte array is assigned directly to the packet's buffer field.
            System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
            obj.buffer = arg0;
            // Returning 0 means no values are left for Lua.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buffer on a nil value");
        }
    }
}

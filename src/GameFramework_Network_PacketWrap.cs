/// <summary>
/// Registers Packet with Lua as a class deriving from BaseEventArgs, giving it only a __tostring
/// metamethod backed by op_ToString.
/// </summary>
public class GameFramework_Network_PacketWrap
{
	private static LuaInterface.LuaCSFunction _m___tostring_s__hotfix;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameFramework.Network.Packet), typeof(GameFramework.BaseEventArgs), null);
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}
}

/// <summary>
/// Binds UnityGameFramework.Runtime.SDKComponent into Lua. Each static LuaCSFunction field wraps
/// one callback, and Register attaches them under Lua names between BeginClass and EndClass, with
/// GameFrameworkComponent as the base. Every callback first checks the exact argument count, then
/// takes the component from stack slot 1 and converts the remaining slots before forwarding them to
/// the SDKComponent method of the same name. Most callbacks return nothing to Lua. GetLaunchData
/// and GetClipboardText push one string, and __eq pushes a boolean. Exceptions are caught in each
/// callback and raised as Lua errors through toluaL_exception.
/// </summary>
public class UnityGameFramework_Runtime_SDKComponentWrap
{
	/// <summary>
	/// Storing each delegate in a static field gives Register one delegate instance per callback,
	/// and that instance stays referenced for the life of the class.
	/// </summary>
	private static LuaInterface.LuaCSFunction _Login = new LuaInterface.LuaCSFunction(Login);
	private static LuaInterface.LuaCSFunction _SwitchLogin = new LuaInterface.LuaCSFunction(SwitchLogin);
	private static LuaInterface.LuaCSFunction _Logout = new LuaInterface.LuaCSFunction(Logout);
	private static LuaInterface.LuaCSFunction _Idfa = new LuaInterface.LuaCSFunction(Idfa);
	private static LuaInterface.LuaCSFunction _Pay = new LuaInterface.LuaCSFunction(Pay);
	private static LuaInterface.LuaCSFunction _Share = new LuaInterface.LuaCSFunction(Share);
	private static LuaInterface.LuaCSFunction _InitResult = new LuaInterface.LuaCSFunction(InitResult);
	private static LuaInterface.LuaCSFunction _LoginResult = new LuaInterface.LuaCSFunction(LoginResult);
	private static LuaInterface.LuaCSFunction _LogoutResult = new LuaInterface.LuaCSFunction(LogoutResult);
	private static LuaInterface.LuaCSFunction _IdfaResult = new LuaInterface.LuaCSFunction(IdfaResult);
	private static LuaInterface.LuaCSFunction _SubmitGameDataResult = new LuaInterface.LuaCSFunction(SubmitGameDataResult);
	private static LuaInterface.LuaCSFunction _SwitchLoginResult = new LuaInterface.LuaCSFunction(SwitchLoginResult);
	private static LuaInterface.LuaCSFunction _PayResult = new LuaInterface.LuaCSFunction(PayResult);
	private static LuaInterface.LuaCSFunction _ShareResult = new LuaInterface.LuaCSFunction(ShareResult);
	private static LuaInterface.LuaCSFunction _GetLaunchData = new LuaInterface.LuaCSFunction(GetLaunchData);
	private static LuaInterface.LuaCSFunction _CopyToClipboard = new LuaInterface.LuaCSFunction(CopyToClipboard);
	private static LuaInterface.LuaCSFunction _GetClipboardText = new LuaInterface.LuaCSFunction(GetClipboardText);
	private static LuaInterface.LuaCSFunction _RingUp = new LuaInterface.LuaCSFunction(RingUp);
	private static LuaInterface.LuaCSFunction _OpenPhotoAlbum = new LuaInterface.LuaCSFunction(OpenPhotoAlbum);
	private static LuaInterface.LuaCSFunction _OnOpenPhotoAlbumResult = new LuaInterface.LuaCSFunction(OnOpenPhotoAlbumResult);
	private static LuaInterface.LuaCSFunction _OpenPhotoAlbumResult = new LuaInterface.LuaCSFunction(OpenPhotoAlbumResult);
	private static LuaInterface.LuaCSFunction _SetLuaModule = new LuaInterface.LuaCSFunction(SetLuaModule);
	/// <summary>
	/// This delegate backs the __eq metamethod registered below, not a method named op_Equality in
	/// Lua.
	/// </summary>
	private static LuaInterface.LuaCSFunction _op_Equality = new LuaInterface.LuaCSFunction(op_Equality);
	public static void Register(LuaInterface.LuaState L)
	{
		// GameFrameworkComponent is recorded as the Lua base type of this class.
		L.BeginClass(typeof(UnityGameFramework.Runtime.SDKComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent));
		L.RegFunction("Login", _Login);
		L.RegFunction("SwitchLogin", _SwitchLogin);
		L.RegFunction("Logout", _Logout);
		L.RegFunction("Idfa", _Idfa);
		L.RegFunction("Pay", _Pay);
		L.RegFunction("Share", _Share);
		L.RegFunction("InitResult", _InitResult);
		L.RegFunction("LoginResult", _LoginResult);
		L.RegFunction("LogoutResult", _LogoutResult);
		L.RegFunction("IdfaResult", _IdfaResult);
		L.RegFunction("SubmitGameDataResult", _SubmitGameDataResult);
		L.RegFunction("SwitchLoginResult", _SwitchLoginResult);
		L.RegFunction("PayResult", _PayResult);
		L.RegFunction("ShareResult", _ShareResult);
		L.RegFunction("GetLaunchData", _GetLaunchData);
		L.RegFunction("CopyToClipboard", _CopyToClipboard);
		L.RegFunction("GetClipboardText", _GetClipboardText);
		L.RegFunction("RingUp", _RingUp);
		L.RegFunction("OpenPhotoAlbum", _OpenPhotoAlbum);
		L.RegFunction("OnOpenPhotoAlbumResult", _OnOpenPhotoAlbumResult);
		L.RegFunction("OpenPhotoAlbumResult", _OpenPhotoAlbumResult);
		L.RegFunction("SetLuaModule", _SetLuaModule);
		// Lua's == between these objects goes through op_Equality.
		L.RegFunction("__eq", _op_Equality);
		// __tostring uses ToLua's shared op_ToString rather than a callback defined in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Login(System.IntPtr L)
	{
		try
		{
			// The count includes the component itself, so 1 means Login takes no further
			// arguments. Any other count is rejected before the component is read.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 is not an SDKComponent.
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			obj.Login();
			// Returning 0 tells Lua that no values were pushed.
			return 0;
		}
		catch (System.Exception e)
		{
			// An exception from the argument checks or from Login itself becomes a Lua error here.
			// Lua sees a failed call rather than a .NET exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SwitchLogin(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			obj.SwitchLogin();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Logout(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			obj.Logout();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Idfa(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			obj.Idfa();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Pay(System.IntPtr L)
	{
		try
		{
			// Ten slots are required: the component plus nine arguments. They are read from stack
			// slots 2 through 10 in the same order as Pay's parameters.
			LuaInterface.ToLua.CheckArgsCount(L, 10);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			// Each CheckString reads one slot. A slot of the wrong type raises an error before Pay
			// is called, so the component is never reached with only some arguments converted.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			string arg3 = LuaInterface.ToLua.CheckString(L, 5);
			string arg4 = LuaInterface.ToLua.CheckString(L, 6);
			string arg5 = LuaInterface.ToLua.CheckString(L, 7);
			string arg6 = LuaInterface.ToLua.CheckString(L, 8);
			// Slot 9 is the only numeric argument. luaL_checknumber reads a double and the cast
			// truncates toward zero, so 9.7 becomes 9 and -2.5 becomes -2.
			int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
			string arg8 = LuaInterface.ToLua.CheckString(L, 10);
			// The nine converted values are forwarded in the order they were read, so the Lua
			// argument order must match Pay's parameter order exactly.
			obj.Pay(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Share(System.IntPtr L)
	{
		try
		{
			// Six slots are required: the component, a number in slot 2, then four strings in
			// slots 3 to 6.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			// As in Pay, the number is read as a double and truncated, so 3.9 arrives as 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			string arg3 = LuaInterface.ToLua.CheckString(L, 5);
			string arg4 = LuaInterface.ToLua.CheckString(L, 6);
			obj.Share(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitResult(System.IntPtr L)
	{
		try
		{
			// InitResult and the other Result callbacks that follow share this shape: the
			// component plus exactly one string argument.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.InitResult(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoginResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.LoginResult(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LogoutResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.LogoutResult(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IdfaResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.IdfaResult(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SubmitGameDataResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SubmitGameDataResult(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SwitchLoginResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SwitchLoginResult(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PayResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.PayResult(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShareResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ShareResult(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetLaunchData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			// The returned string is pushed with lua_pushstring, and returning 1 reports a single
			// result to Lua.
			string o = obj.GetLaunchData();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyToClipboard(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.CopyToClipboard(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClipboardText(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			// Like GetLaunchData, this needs only the component and hands the one returned string
			// back to Lua.
			string o = obj.GetClipboardText();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RingUp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.RingUp(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenPhotoAlbum(System.IntPtr L)
	{
		try
		{
			// No arguments beyond the component are read, and nothing is pushed back. Any outcome
			// has to reach Lua some other way than this call's return.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			obj.OpenPhotoAlbum();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnOpenPhotoAlbumResult(System.IntPtr L)
	{
		try
		{
			// Three slots are required: the component, an untyped value in slot 2, and an
			// OpenFileResultEventArgs in slot 3.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			// ToVarObject converts slot 2 without a type check, so any Lua value is accepted for
			// the first parameter. Slot 3, by contrast, must be an OpenFileResultEventArgs or
			// CheckObject raises an error.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			GameFramework.SDK.OpenFileResultEventArgs arg1 = (GameFramework.SDK.OpenFileResultEventArgs)LuaInterface.ToLua.CheckObject<GameFramework.SDK.OpenFileResultEventArgs>(L, 3);
			obj.OnOpenPhotoAlbumResult(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenPhotoAlbumResult(System.IntPtr L)
	{
		try
		{
			// This takes a single string, unlike OnOpenPhotoAlbumResult above, which takes an
			// object and an OpenFileResultEventArgs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OpenPhotoAlbumResult(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetLuaModule(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.SDKComponent obj = (UnityGameFramework.Runtime.SDKComponent)LuaInterface.ToLua.CheckObject<UnityGameFramework.Runtime.SDKComponent>(L, 1);
			// CheckLuaTable requires slot 2 to be a Lua table. The resulting LuaTable reference is
			// passed on to SetLuaModule.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			obj.SetLuaModule(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Exactly two operands are expected, the pair Lua passes to an __eq metamethod.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so the comparison below uses
			// UnityEngine.Object's == operator. Under that operator, a destroyed object compares
			// equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// The result is pushed as a Lua boolean, and returning 1 reports that single value.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// A failed cast, such as an operand that is not a UnityEngine.Object, surfaces here as
			// a Lua error instead of a comparison result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}

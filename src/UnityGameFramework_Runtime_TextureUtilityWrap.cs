/*
 * Exposes the static helpers of UnityGameFramework.Runtime.TextureUtility to Lua through ToLua.
 * Register binds each Lua-visible name to a private callback. Each callback reads its arguments
 * from the Lua stack by position, checks them, calls the matching TextureUtility method, pushes
 * any return value, and returns how many values it pushed. Where TextureUtility has overloads, the
 * stack size picks the one to call. Every callback catches C# exceptions and turns them into Lua
 * errors with toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityGameFramework_Runtime_TextureUtilityWrap
{
	/// <summary>
	/// Opens a class table with System.Object as its base, registers every function under its Lua
	/// name, and closes it. The registrations must sit between BeginClass and EndClass, or they
	/// land outside the class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityGameFramework.Runtime.TextureUtility), typeof(System.Object), null);
		L.RegFunction("ScalePoint", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.ScalePoint));
		L.RegFunction("ScaleBilinear", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.ScaleBilinear));
		L.RegFunction("BilinearScale", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.BilinearScale));
		L.RegFunction("PointScale", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.PointScale));
		L.RegFunction("LoadTexture", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.LoadTexture));
		L.RegFunction("SaveScreenShotAsync", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SaveScreenShotAsync));
		L.RegFunction("SaveTextureToFile", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SaveTextureToFile));
		L.RegFunction("GetCaptureTexutrePath", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.GetCaptureTexutrePath));
		L.RegFunction("SaveScreenShot", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SaveScreenShot));
		L.RegFunction("Copy", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.Copy));
		L.RegFunction("SetSepia", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SetSepia));
		L.RegFunction("SetGrayscale", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SetGrayscale));
		L.RegFunction("SetPixelate", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SetPixelate));
		L.RegFunction("SetNegative", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SetNegative));
		L.RegFunction("SetFoggy", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SetFoggy));
		L.RegFunction("SetSoft", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SetSoft));
		L.RegFunction("SetSharp", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SetSharp));
		L.RegFunction("SetRelief", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap.SetRelief));
		// All other registered functions call static members, so Lua scripts can use them without
		// creating an instance through New.
		L.RegFunction("New", new LuaCSFunction(UnityGameFramework_Runtime_TextureUtilityWrap._CreateUnityGameFramework_Runtime_TextureUtility));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// Accepts only an empty call: New() pushes one new instance and returns 1, while New(x) with
	/// any argument raises a Lua error that names the constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityGameFramework_Runtime_TextureUtility(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				UnityGameFramework.Runtime.TextureUtility o = new UnityGameFramework.Runtime.TextureUtility();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityGameFramework.Runtime.TextureUtility.New");
			}
		}
		catch (Exception e)
		{
			// Turns any C# exception into a Lua error so it is raised in Lua instead of escaping
			// through the native callback.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Needs exactly three arguments: the texture, then the width and the height. The int casts
	/// truncate fractional numbers toward zero, so 64.9 becomes 64. The C# method returns void, so
	/// the callback returns 0 and Lua gets no value back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScalePoint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			int width = (int)LuaDLL.luaL_checknumber(L, 2);
			int height = (int)LuaDLL.luaL_checknumber(L, 3);
			UnityGameFramework.Runtime.TextureUtility.ScalePoint(texture, width, height);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Uses the same three-argument layout and truncation as ScalePoint; it differs only in which
	/// TextureUtility method it calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScaleBilinear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			int width = (int)LuaDLL.luaL_checknumber(L, 2);
			int height = (int)LuaDLL.luaL_checknumber(L, 3);
			UnityGameFramework.Runtime.TextureUtility.ScaleBilinear(texture, width, height);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes one argument of any Lua type, converts it with ToVarObject and passes it on as object.
	/// The wrapper does no type check, so a wrong type can only fail inside
	/// TextureUtility.BilinearScale.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BilinearScale(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			object c = ToLua.ToVarObject(L, 1);
			UnityGameFramework.Runtime.TextureUtility.BilinearScale(c);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same single-object shape as BilinearScale; the converted value goes to
	/// TextureUtility.PointScale unchecked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PointScale(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			object c = ToLua.ToVarObject(L, 1);
			UnityGameFramework.Runtime.TextureUtility.PointScale(c);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly one string path, and CheckString raises a Lua error for a non-string argument.
	/// PushSealed pushes the loaded Texture2D as the one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadTexture(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string filePath = ToLua.CheckString(L, 1);
			UnityEngine.Texture2D o = UnityGameFramework.Runtime.TextureUtility.LoadTexture(filePath);
			ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Picks the overload by argument count. One argument gives a capture rectangle only, and two
	/// add a pixel offset; any other count raises a Lua error. Neither overload returns a value to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveScreenShotAsync(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// StackTraits checks that the first argument converts to a Rect before the call is
				// made.
				UnityEngine.Rect captureRect = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityGameFramework.Runtime.TextureUtility.SaveScreenShotAsync(captureRect);
				result = 0;
			}
			else if (num == 2)
			{
				UnityEngine.Rect captureRect2 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Vector2 pixelOffset = ToLua.ToVector2(L, 2);
				UnityGameFramework.Runtime.TextureUtility.SaveScreenShotAsync(captureRect2, pixelOffset);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.TextureUtility.SaveScreenShotAsync");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveTextureToFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			string fileFullName = ToLua.CheckString(L, 2);
			UnityGameFramework.Runtime.TextureUtility.SaveTextureToFile(texture, fileFullName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and pushes the path string that TextureUtility returns as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCaptureTexutrePath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = UnityGameFramework.Runtime.TextureUtility.GetCaptureTexutrePath();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// With two arguments (path, rect) the wrapper passes default(Vector2), which is (0,0), as the
	/// offset. With three arguments, the third argument becomes the offset. Either way the
	/// IEnumerator from TextureUtility is pushed to Lua as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveScreenShot(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				string fileFullPath = ToLua.CheckString(L, 1);
				UnityEngine.Rect captureRect = StackTraits<UnityEngine.Rect>.Check(L, 2);
				System.Collections.IEnumerator o = UnityGameFramework.Runtime.TextureUtility.SaveScreenShot(fileFullPath, captureRect, default(UnityEngine.Vector2));
				ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 3)
			{
				string fileFullPath = ToLua.CheckString(L, 1);
				UnityEngine.Rect captureRect2 = StackTraits<UnityEngine.Rect>.Check(L, 2);
				UnityEngine.Vector2 pixelOffset = ToLua.ToVector2(L, 3);
				System.Collections.IEnumerator o2 = UnityGameFramework.Runtime.TextureUtility.SaveScreenShot(fileFullPath, captureRect2, pixelOffset);
				ToLua.Push(L, o2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.TextureUtility.SaveScreenShot");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes one Texture2D and pushes the Texture2D that TextureUtility.Copy returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Copy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Texture2D source = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D o = UnityGameFramework.Runtime.TextureUtility.Copy(source);
			ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes one Texture2D, applies the filter and pushes the returned Texture2D. SetGrayscale,
	/// SetNegative, SetFoggy, SetSoft, SetSharp and SetRelief follow this same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSepia(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D o = UnityGameFramework.Runtime.TextureUtility.SetSepia(texture);
			ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGrayscale(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D o = UnityGameFramework.Runtime.TextureUtility.SetGrayscale(texture);
			ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Adds a second numeric argument, pixelSize, which the int cast truncates, so 8.5 becomes 8.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPixelate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			// Truncation happens before TextureUtility sees the value, so it cannot tell 8 from
			// 8.9.
			int pixelSize = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Texture2D o = UnityGameFramework.Runtime.TextureUtility.SetPixelate(texture, pixelSize);
			ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNegative(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D o = UnityGameFramework.Runtime.TextureUtility.SetNegative(texture);
			ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFoggy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D o = UnityGameFramework.Runtime.TextureUtility.SetFoggy(texture);
			ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSoft(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D o = UnityGameFramework.Runtime.TextureUtility.SetSoft(texture);
			ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSharp(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D o = UnityGameFramework.Runtime.TextureUtility.SetSharp(texture);
			ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRelief(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D o = UnityGameFramework.Runtime.TextureUtility.SetRelief(texture);
			ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

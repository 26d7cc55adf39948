/*
 * Exposes System.Activator to Lua scripts through the LuaInterface/ToLua binding layer. Register
 * builds a Lua class table for Activator and binds three static C# callbacks plus a __tostring
 * handler, so it must run on a LuaState before scripts can call them. Each callback reads the Lua
 * stack size, picks a .NET overload by argument count and, where counts clash, by argument types,
 * converts the stack values, calls Activator and pushes one result. Unmatched arguments raise a
 * Lua error through luaL_throw, and any .NET exception is handed to toluaL_exception, whose return
 * value the callback returns.
 */
using System;
using LuaInterface;

public class System_ActivatorWrap
{
	public System_ActivatorWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Opens the class table with Object as base; every RegFunction call that follows is
		// attached to it, so EndClass must come after the last registration.
		L.BeginClass(typeof(Activator), typeof(Object), null);
		
		L.RegFunction("CreateInstanceFrom", CreateInstanceFrom);
		L.RegFunction("CreateInstance", CreateInstance);
		L.RegFunction("GetObject", GetObject);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as callable from native Lua code under Mono AOT, which needs the attribute
	/// for static callbacks passed as LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateInstanceFrom(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The two-, nine- and ten-argument branches test only the count and rely on the Check*
			// readers to validate each argument as it is read, while the three-argument branches
			// must test types first because two overloads share that count.
			if (count == 2)
			{
				string b = ToLua.CheckString(L, 1);
				string c = ToLua.CheckString(L, 2);
				System.Runtime.Remoting.ObjectHandle o = Activator.CreateInstanceFrom(b,c);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<AppDomain, string, string>(L, 1))
			{
				AppDomain b = (AppDomain)ToLua.ToObject(L, 1);
				string c = ToLua.ToString(L, 2);
				string d = ToLua.ToString(L, 3);
				System.Runtime.Remoting.ObjectHandle o = Activator.CreateInstanceFrom(b,c,d);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, string, object[]>(L, 1))
			{
				string a = ToLua.ToString(L, 1);
				string b = ToLua.ToString(L, 2);
				object[] c = ToLua.ToObjectArray(L, 3);
				System.Runtime.Remoting.ObjectHandle o = Activator.CreateInstanceFrom(a,b,c);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9)
			{
				string b = ToLua.CheckString(L, 1);
				string c = ToLua.CheckString(L, 2);
				bool d = LuaDLL.luaL_checkboolean(L, 3);
				// BindingFlags arrive as a plain Lua number; passing 20 yields Public (16) |
				// Instance (4).
				System.Reflection.BindingFlags e = (System.Reflection.BindingFlags)LuaDLL.luaL_checknumber(L, 4);
				System.Reflection.Binder f = (System.Reflection.Binder)ToLua.CheckObject<System.Reflection.Binder>(L, 5);
				object[] g = ToLua.CheckObjectArray(L, 6);
				System.Globalization.CultureInfo h = (System.Globalization.CultureInfo)ToLua.CheckObject<System.Globalization.CultureInfo>(L, 7);
				object[] i = ToLua.CheckObjectArray(L, 8);
				System.Security.Policy.Evidence j = (System.Security.Policy.Evidence)ToLua.CheckObject(L, 9,typeof(System.Security.Policy.Evidence));
				System.Runtime.Remoting.ObjectHandle o = Activator.CreateInstanceFrom(b,c,d,e,f,g,h,i,j);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 10)
			{
				AppDomain b = (AppDomain)ToLua.CheckObject(L, 1,typeof(AppDomain));
				string c = ToLua.CheckString(L, 2);
				string d = ToLua.CheckString(L, 3);
				bool e = LuaDLL.luaL_checkboolean(L, 4);
				System.Reflection.BindingFlags f = (System.Reflection.BindingFlags)LuaDLL.luaL_checknumber(L, 5);
				System.Reflection.Binder g = (System.Reflection.Binder)ToLua.CheckObject<System.Reflection.Binder>(L, 6);
				object[] h = ToLua.CheckObjectArray(L, 7);
				System.Globalization.CultureInfo i = (System.Globalization.CultureInfo)ToLua.CheckObject<System.Globalization.CultureInfo>(L, 8);
				object[] j = ToLua.CheckObjectArray(L, 9);
				System.Security.Policy.Evidence k = (System.Security.Policy.Evidence)ToLua.CheckObject(L, 10,typeof(System.Security.Policy.Evidence));
				System.Runtime.Remoting.ObjectHandle o = Activator.CreateInstanceFrom(b,c,d,e,f,g,h,i,j,k);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Reached for counts 0, 1, 4–8 or above 10, and for three arguments matching
				// neither typed pattern.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Activator.CreateInstanceFrom");
			}
		}
		catch (Exception e)
		{
			// Covers exceptions from conversion as well as from Activator itself, such as a
			// missing assembly or type.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateInstance(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Branches are tried in order, so a Type-first call whose extra arguments fit an
			// earlier pattern never reaches the params fallback: CreateInstance(T, true) calls the
			// nonPublic overload, not a constructor taking a bool.
			if (count == 1 && TypeChecker.CheckTypes<Type>(L, 1))
			{
				Type b = (System.Type)ToLua.ToObject(L, 1);
				object o = Activator.CreateInstance(b);
				// Overloads taking a Type return the created object and use Push, while the
				// assembly-name overloads return an ObjectHandle and use PushObject.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, string>(L, 1))
			{
				string b = ToLua.ToString(L, 1);
				string c = ToLua.ToString(L, 2);
				System.Runtime.Remoting.ObjectHandle o = Activator.CreateInstance(b,c);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Type, bool>(L, 1))
			{
				Type b = (System.Type)ToLua.ToObject(L, 1);
				bool c = LuaDLL.lua_toboolean(L, 2);
				object o = Activator.CreateInstance(b,c);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, string, object[]>(L, 1))
			{
				string a = ToLua.ToString(L, 1);
				string b = ToLua.ToString(L, 2);
				object[] c = ToLua.ToObjectArray(L, 3);
				System.Runtime.Remoting.ObjectHandle o = Activator.CreateInstance(a,b,c);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Type, object[], object[]>(L, 1))
			{
				Type a = (System.Type)ToLua.ToObject(L, 1);
				object[] b = ToLua.ToObjectArray(L, 2);
				object[] c = ToLua.ToObjectArray(L, 3);
				object o = Activator.CreateInstance(a,b,c);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<AppDomain, string, string>(L, 1))
			{
				AppDomain a = (AppDomain)ToLua.ToObject(L, 1);
				string b = ToLua.ToString(L, 2);
				string c = ToLua.ToString(L, 3);
				System.Runtime.Remoting.ObjectHandle o = Activator.CreateInstance(a,b,c);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<Type, uint, System.Reflection.Binder, object[], System.Globalization.CultureInfo>(L, 1))
			{
				Type b = (System.Type)ToLua.ToObject(L, 1);
				// The number is truncated to int before the cast, so 20.0 becomes Public |
				// Instance; the TypeChecker test accepts it as uint.
				System.Reflection.BindingFlags c = (System.Reflection.BindingFlags)(int)LuaDLL.lua_tonumber(L, 2);
				System.Reflection.Binder d = (System.Reflection.Binder)ToLua.ToObject(L, 3);
				object[] e = ToLua.ToObjectArray(L, 4);
				System.Globalization.CultureInfo f = (System.Globalization.CultureInfo)ToLua.ToObject(L, 5);
				object o = Activator.CreateInstance(b,c,d,e,f);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<Type, uint, System.Reflection.Binder, object[], System.Globalization.CultureInfo, object[]>(L, 1))
			{
				Type b = (System.Type)ToLua.ToObject(L, 1);
				System.Reflection.BindingFlags c = (System.Reflection.BindingFlags)(int)LuaDLL.lua_tonumber(L, 2);
				System.Reflection.Binder d = (System.Reflection.Binder)ToLua.ToObject(L, 3);
				object[] e = ToLua.ToObjectArray(L, 4);
				System.Globalization.CultureInfo f = (System.Globalization.CultureInfo)ToLua.ToObject(L, 5);
				object[] g = ToLua.ToObjectArray(L, 6);
				object o = Activator.CreateInstance(b,c,d,e,f,g);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 9 && TypeChecker.CheckTypes<string, string, bool, uint, System.Reflection.Binder, object[], System.Globalization.CultureInfo, object[], System.Security.Policy.Evidence>(L, 1))
			{
				string a = ToLua.ToString(L, 1);
				string b = ToLua.ToString(L, 2);
				bool c = LuaDLL.lua_toboolean(L, 3);
				System.Reflection.BindingFlags d = (System.Reflection.BindingFlags)(int)LuaDLL.lua_tonumber(L, 4);
				System.Reflection.Binder e = (System.Reflection.Binder)ToLua.ToObject(L, 5);
				object[] f = ToLua.ToObjectArray(L, 6);
				System.Globalization.CultureInfo g = (System.Globalization.CultureInfo)ToLua.ToObject(L, 7);
				object[] h = ToLua.ToObjectArray(L, 8);
				System.Security.Policy.Evidence i = (System.Security.Policy.Evidence)ToLua.ToObject(L, 9);
				System.Runtime.Remoting.ObjectHandle o = Activator.CreateInstance(a,b,c,d,e,f,g,h,i);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 10 && TypeChecker.CheckTypes<AppDomain, string, string, bool, uint, System.Reflection.Binder, object[], System.Globalization.CultureInfo, object[], System.Security.Policy.Evidence>(L, 1))
			{
				AppDomain a = (AppDomain)ToLua.ToObject(L, 1);
				string b = ToLua.ToString(L, 2);
				string c = ToLua.ToString(L, 3);
				bool d = LuaDLL.lua_toboolean(L, 4);
				System.Reflection.BindingFlags e = (System.Reflection.BindingFlags)(int)LuaDLL.lua_tonumber(L, 5);
				System.Reflection.Binder f = (System.Reflection.Binder)ToLua.ToObject(L, 6);
				object[] g = ToLua.ToObjectArray(L, 7);
				System.Globalization.CultureInfo h = (System.Globalization.CultureInfo)ToLua.ToObject(L, 8);
				object[] i = ToLua.ToObjectArray(L, 9);
				System.Security.Policy.Evidence j = (System.Security.Policy.Evidence)ToLua.ToObject(L, 10);
				System.Runtime.Remoting.ObjectHandle o = Activator.CreateInstance(a,b,c,d,e,f,g,h,i,j);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (TypeChecker.CheckTypes<Type>(L, 1) && TypeChecker.CheckParamsType<object>(L, 2, count - 1))
			{
				Type a = (System.Type)ToLua.ToObject(L, 1);
				object[] b = ToLua.ToParamsObject(L, 2, count - 1);
				object o = Activator.CreateInstance(a, b);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Also reached when the first argument is not a Type and no fixed pattern matched.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Activator.CreateInstance");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the argument count is tested; CheckMonoType and CheckString validate the values
			// as they are read.
			if (count == 2)
			{
				// Activator.GetObject(Type, string) returns a remoting proxy for the object at the
				// given URL.
				Type a = ToLua.CheckMonoType(L, 1);
				string b = ToLua.CheckString(L, 2);
				object o = Activator.GetObject(a,b);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Type a = ToLua.CheckMonoType(L, 1);
				string b = ToLua.CheckString(L, 2);
				// ToVarObject accepts any Lua value for the third parameter, which .NET passes on
				// as the channel state object.
				object c = ToLua.ToVarObject(L, 3);
				object o = Activator.GetObject(a,b,c);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any count other than two or three is rejected here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Activator.GetObject");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

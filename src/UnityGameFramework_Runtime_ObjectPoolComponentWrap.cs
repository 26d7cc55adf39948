/*
 * Exposes ObjectPoolComponent to Lua through ToLua. Register declares the Lua class and binds each
 * Lua name to a static callback. Each callback reads its arguments from the Lua stack, calls the
 * matching C# member and pushes the result. The component itself is always stack slot 1, so calls
 * made with colon syntax count it in the argument total. Methods with several C# overloads pick
 * one by argument count and, where counts tie, by the Lua types of the trailing arguments. Every
 * callback returns how many values it pushed, and it turns a caught managed exception into a Lua
 * error so the exception does not cross into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state: every member is static and can only be reached from Lua once Register has run
/// against a LuaState.
/// </summary>
public class UnityGameFramework_Runtime_ObjectPoolComponentWrap
{
	public static void Register(LuaState L)
	{
		// Registering GameFrameworkComponent as the base type chains this class to that binding.
		// Every RegFunction and RegVar call below must sit between BeginClass and EndClass to be
		// attached to this class.
		L.BeginClass(typeof(UnityGameFramework.Runtime.ObjectPoolComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent));
		L.RegFunction("HasObjectPool", new LuaCSFunction(UnityGameFramework_Runtime_ObjectPoolComponentWrap.HasObjectPool));
		L.RegFunction("GetObjectPool", new LuaCSFunction(UnityGameFramework_Runtime_ObjectPoolComponentWrap.GetObjectPool));
		L.RegFunction("GetAllObjectPools", new LuaCSFunction(UnityGameFramework_Runtime_ObjectPoolComponentWrap.GetAllObjectPools));
		L.RegFunction("CreateSingleSpawnObjectPool", new LuaCSFunction(UnityGameFramework_Runtime_ObjectPoolComponentWrap.CreateSingleSpawnObjectPool));
		L.RegFunction("CreateMultiSpawnObjectPool", new LuaCSFunction(UnityGameFramework_Runtime_ObjectPoolComponentWrap.CreateMultiSpawnObjectPool));
		L.RegFunction("DestroyObjectPool", new LuaCSFunction(UnityGameFramework_Runtime_ObjectPoolComponentWrap.DestroyObjectPool));
		L.RegFunction("Release", new LuaCSFunction(UnityGameFramework_Runtime_ObjectPoolComponentWrap.Release));
		L.RegFunction("ReleaseAllUnused", new LuaCSFunction(UnityGameFramework_Runtime_ObjectPoolComponentWrap.ReleaseAllUnused));
		// Lua == between two of these userdata runs op_Equality, which compares them as
		// UnityEngine.Object rather than by raw reference.
		L.RegFunction("__eq", new LuaCSFunction(UnityGameFramework_Runtime_ObjectPoolComponentWrap.op_Equality));
		// __tostring uses the shared ToLua helper instead of a wrapper in this class.
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Count gets a getter and a null setter, so Lua can read it but not assign it.
		L.RegVar("Count", new LuaCSFunction(UnityGameFramework_Runtime_ObjectPoolComponentWrap.get_Count), null);
		L.EndClass();
	}
	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code, which
	/// ahead-of-time compiled platforms need for these callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasObjectPool(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts self too. comp:HasObjectPool(t) gives 2 and selects the type-only
			// overload. comp:HasObjectPool(t, "x") gives 3 and adds the name.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				// CheckMonoType fails the call if slot 2 is not a System.Type, so this branch
				// needs no type test first.
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				bool flag = objectPoolComponent.HasObjectPool(type);
				LuaDLL.lua_pushboolean(L, flag);
				// One value, the boolean, is left on the stack for Lua.
				result = 1;
			}
			else if (num == 3)
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				string name = LuaInterface.ToLua.CheckString(L, 3);
				bool flag = objectPoolComponent.HasObjectPool(type, name);
				LuaDLL.lua_pushboolean(L, flag);
				result = 1;
			}
			else
			{
				// Any other count ends in a Lua error naming the method. This includes
				// comp.HasObjectPool(t), written with a dot, which omits self and gives 1.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.ObjectPoolComponent.HasObjectPool");
			}
		}
		catch (Exception e)
		{
			// toluaL_exception converts the managed exception into a Lua error, and its return
			// value is what the callback hands back.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetObjectPool(IntPtr L)
	{
		int result;
		try
		{
			// Same count rule as HasObjectPool: 2 looks up by type alone, and 3 looks up by type
			// and name.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				GameFramework.ObjectPool.ObjectPoolBase objectPool = objectPoolComponent.GetObjectPool(type);
				// The pool returned by the component is handed to Lua as an object reference and
				// counted as the single result.
				LuaInterface.ToLua.PushObject(L, objectPool);
				result = 1;
			}
			else if (num == 3)
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				string name = LuaInterface.ToLua.CheckString(L, 3);
				GameFramework.ObjectPool.ObjectPoolBase objectPool = objectPoolComponent.GetObjectPool(type, name);
				LuaInterface.ToLua.PushObject(L, objectPool);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.ObjectPoolComponent.GetObjectPool");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAllObjectPools(IntPtr L)
	{
		int result;
		try
		{
			// One slot means self only and calls the parameterless overload. A second slot must be
			// a boolean, which is passed unchanged to the other overload.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				GameFramework.ObjectPool.ObjectPoolBase[] allObjectPools = objectPoolComponent.GetAllObjectPools();
				// The whole array is pushed as one Lua value, so the callback still returns 1.
				LuaInterface.ToLua.Push(L, allObjectPools);
				result = 1;
			}
			else if (num == 2)
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				bool flag = LuaDLL.luaL_checkboolean(L, 2);
				GameFramework.ObjectPool.ObjectPoolBase[] allObjectPools = objectPoolComponent.GetAllObjectPools(flag);
				LuaInterface.ToLua.Push(L, allObjectPools);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.ObjectPoolComponent.GetAllObjectPools");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateSingleSpawnObjectPool(IntPtr L)
	{
		int result;
		try
		{
			// Overloads are resolved by count first and then by the Lua types from slot 3 on.
			// Within one count, branches are tried top to bottom and the first whose CheckTypes
			// passes wins. Counts include self, so comp:CreateSingleSpawnObjectPool(t) is 2.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateSingleSpawnObjectPool(type);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes<float>(L, 3))
			{
				// With 3 slots the number test runs before the string test, so a numeric third
				// argument is read as expireTime: (t, 30) gives expireTime 30, while (t, "pool")
				// takes the name branch below.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				// lua_tonumber returns a double and the cast narrows it to float. The unchecked
				// read is used because CheckTypes already confirmed slot 3.
				float expireTime = (float)LuaDLL.lua_tonumber(L, 3);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateSingleSpawnObjectPool(type, expireTime);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes<string>(L, 3))
			{
				// Reached only when slot 3 failed the number test but passed the string test.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				// ToString suffices because the slot's type was already verified above.
				string name = LuaInterface.ToLua.ToString(L, 3);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateSingleSpawnObjectPool(type, name);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 4 && LuaInterface.TypeChecker.CheckTypes<float, int>(L, 3))
			{
				// Four slots ending in two numbers select expireTime then priority: (t, 60, 5)
				// gives expireTime 60 and priority 5.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				float expireTime = (float)LuaDLL.lua_tonumber(L, 3);
				// The (int) cast truncates toward zero, so 2.9 from Lua becomes priority 2.
				int priority = (int)LuaDLL.lua_tonumber(L, 4);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateSingleSpawnObjectPool(type, expireTime, priority);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 4 && LuaInterface.TypeChecker.CheckTypes<string, float>(L, 3))
			{
				// Four slots starting with a string select name then expireTime, so here slot 4 is
				// the expire time rather than a priority.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				string name = LuaInterface.ToLua.ToString(L, 3);
				float expireTime = (float)LuaDLL.lua_tonumber(L, 4);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateSingleSpawnObjectPool(type, name, expireTime);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 5 && LuaInterface.TypeChecker.CheckTypes<int, float, int>(L, 3))
			{
				// Five numeric slots are read as capacity, expireTime and priority in that order:
				// (t, 16, 60, 5) gives capacity 16, expireTime 60 and priority 5.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				int capacity = (int)LuaDLL.lua_tonumber(L, 3);
				float expireTime = (float)LuaDLL.lua_tonumber(L, 4);
				int priority = (int)LuaDLL.lua_tonumber(L, 5);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateSingleSpawnObjectPool(type, capacity, expireTime, priority);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 5 && LuaInterface.TypeChecker.CheckTypes<string, float, int>(L, 3))
			{
				// With 5 slots and a leading string, the name takes the place of capacity, and the
				// two remaining numbers are expireTime and priority.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				string name = LuaInterface.ToLua.ToString(L, 3);
				float expireTime = (float)LuaDLL.lua_tonumber(L, 4);
				int priority = (int)LuaDLL.lua_tonumber(L, 5);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateSingleSpawnObjectPool(type, name, expireTime, priority);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 6)
			{
				// Only one overload takes six slots, so no CheckTypes test is made. Each checked
				// read instead fails the call if its slot has the wrong type.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				string name = LuaInterface.ToLua.CheckString(L, 3);
				int capacity = (int)LuaDLL.luaL_checknumber(L, 4);
				float expireTime = (float)LuaDLL.luaL_checknumber(L, 5);
				int priority = (int)LuaDLL.luaL_checknumber(L, 6);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateSingleSpawnObjectPool(type, name, capacity, expireTime, priority);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else
			{
				// Counts below 2 or above 6 end here, and so does a type mix no branch accepts,
				// such as a boolean in slot 3 of a three-slot call.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.ObjectPoolComponent.CreateSingleSpawnObjectPool");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateMultiSpawnObjectPool(IntPtr L)
	{
		int result;
		try
		{
			// Argument resolution matches CreateSingleSpawnObjectPool: the same counts and the
			// same type tests in the same order, mapped onto the CreateMultiSpawnObjectPool
			// overloads.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateMultiSpawnObjectPool(type);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes<float>(L, 3))
			{
				// A number in slot 3 is taken as expireTime before the string test is tried.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				float expireTime = (float)LuaDLL.lua_tonumber(L, 3);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateMultiSpawnObjectPool(type, expireTime);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes<string>(L, 3))
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				string name = LuaInterface.ToLua.ToString(L, 3);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateMultiSpawnObjectPool(type, name);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 4 && LuaInterface.TypeChecker.CheckTypes<float, int>(L, 3))
			{
				// Same (float, int) tail as in the single-spawn binding: expireTime is narrowed to
				// float and priority is truncated to int.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				float expireTime = (float)LuaDLL.lua_tonumber(L, 3);
				int priority = (int)LuaDLL.lua_tonumber(L, 4);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateMultiSpawnObjectPool(type, expireTime, priority);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 4 && LuaInterface.TypeChecker.CheckTypes<string, float>(L, 3))
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				string name = LuaInterface.ToLua.ToString(L, 3);
				float expireTime = (float)LuaDLL.lua_tonumber(L, 4);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateMultiSpawnObjectPool(type, name, expireTime);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 5 && LuaInterface.TypeChecker.CheckTypes<int, float, int>(L, 3))
			{
				// Three numbers after the type map to capacity, expireTime and priority: (t, 8,
				// 30, 1) gives capacity 8.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				int capacity = (int)LuaDLL.lua_tonumber(L, 3);
				float expireTime = (float)LuaDLL.lua_tonumber(L, 4);
				int priority = (int)LuaDLL.lua_tonumber(L, 5);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateMultiSpawnObjectPool(type, capacity, expireTime, priority);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 5 && LuaInterface.TypeChecker.CheckTypes<string, float, int>(L, 3))
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				string name = LuaInterface.ToLua.ToString(L, 3);
				float expireTime = (float)LuaDLL.lua_tonumber(L, 4);
				int priority = (int)LuaDLL.lua_tonumber(L, 5);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateMultiSpawnObjectPool(type, name, expireTime, priority);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else if (num == 6)
			{
				// Only the six-slot form takes both a name and a capacity, and its checked reads
				// enforce each slot's type.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				string name = LuaInterface.ToLua.CheckString(L, 3);
				int capacity = (int)LuaDLL.luaL_checknumber(L, 4);
				float expireTime = (float)LuaDLL.luaL_checknumber(L, 5);
				int priority = (int)LuaDLL.luaL_checknumber(L, 6);
				GameFramework.ObjectPool.ObjectPoolBase objectPoolBase = objectPoolComponent.CreateMultiSpawnObjectPool(type, name, capacity, expireTime, priority);
				LuaInterface.ToLua.PushObject(L, objectPoolBase);
				result = 1;
			}
			else
			{
				// Reached for counts outside 2 to 6 or an unmatched type mix, as in the
				// single-spawn binding.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.ObjectPoolComponent.CreateMultiSpawnObjectPool");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyObjectPool(IntPtr L)
	{
		int result;
		try
		{
			// With 2 slots, slot 2 may be a pool object or a Type. The pool test runs first, and
			// each branch reads slot 2 unchecked because its CheckTypes call already matched.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes<GameFramework.ObjectPool.ObjectPoolBase>(L, 2))
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				GameFramework.ObjectPool.ObjectPoolBase objectPool = (GameFramework.ObjectPool.ObjectPoolBase)LuaInterface.ToLua.ToObject(L, 2);
				// Destroys the given pool instance and pushes the boolean result from the
				// component.
				bool flag = objectPoolComponent.DestroyObjectPool(objectPool);
				LuaDLL.lua_pushboolean(L, flag);
				result = 1;
			}
			else if (num == 2 && LuaInterface.TypeChecker.CheckTypes<Type>(L, 2))
			{
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type objectType = (Type)LuaInterface.ToLua.ToObject(L, 2);
				// Destroys by object type alone, and the boolean result is pushed for Lua.
				bool flag = objectPoolComponent.DestroyObjectPool(objectType);
				LuaDLL.lua_pushboolean(L, flag);
				result = 1;
			}
			else if (num == 3)
			{
				// Three slots always mean type and name, using checked reads in place of a type
				// test.
				UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
				Type type = LuaInterface.ToLua.CheckMonoType(L, 2);
				string name = LuaInterface.ToLua.CheckString(L, 3);
				bool flag = objectPoolComponent.DestroyObjectPool(type, name);
				LuaDLL.lua_pushboolean(L, flag);
				result = 1;
			}
			else
			{
				// A two-slot call whose second argument is neither a pool nor a Type ends here, as
				// does any count other than 2 or 3.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.ObjectPoolComponent.DestroyObjectPool");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Release(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount requires exactly one slot, the component itself, and any extra
			// argument fails the call.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
			objectPoolComponent.Release();
			// Nothing is pushed, so Lua receives no return values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReleaseAllUnused(IntPtr L)
	{
		int result;
		try
		{
			// Same single-slot rule as Release, and likewise returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.ObjectPoolComponent));
			objectPoolComponent.ReleaseAllUnused();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Both operands are required. When == runs the __eq metamethod, Lua supplies them in
			// slots 1 and 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// A nil operand casts to null. A value that is not a UnityEngine.Object throws
			// InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, which treats a destroyed object as
			// equal to null.
			bool flag = x == y;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it, with the nil-index message, to
		// toluaL_exception.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// A nil self casts to null, and reading Count below then throws into the catch.
			UnityGameFramework.Runtime.ObjectPoolComponent objectPoolComponent = (UnityGameFramework.Runtime.ObjectPoolComponent)obj;
			int count = objectPoolComponent.Count;
			// Count is pushed as a Lua integer and returned as the single value.
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}
}

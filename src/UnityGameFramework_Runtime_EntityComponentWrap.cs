/*
 * Exposes the game framework's entity component to Lua scripts through ToLua. Register fills a Lua
 * class table with the wrapped methods and two read-only properties. Each wrapper is a static
 * callback that reads its arguments off the Lua stack, calls the matching C# member on the
 * component in stack slot 1, pushes any result and returns how many values it pushed. Methods with
 * several C# overloads pick one by counting stack slots and testing argument types in a fixed
 * order, so the order of the branches decides which overload a call reaches. Every wrapper hands a
 * caught .NET exception to toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state: every member is static and works only on the Lua state passed to it, so no
/// instance is needed.
/// </summary>
public class UnityGameFramework_Runtime_EntityComponentWrap
{
	/// <summary>
	/// Builds the Lua-side class for the entity component. Every RegFunction and RegVar call must
	/// sit between BeginClass, which opens the class being filled, and EndClass, which closes it.
	/// Each RegFunction pairs a Lua name with one of the callbacks below.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type names GameFrameworkComponent as the base, so the class is registered as
		// derived from it.
		L.BeginClass(typeof(UnityGameFramework.Runtime.EntityComponent), typeof(UnityGameFramework.Runtime.GameFrameworkComponent), null);
		L.RegFunction("HasEntityGroup", HasEntityGroup);
		L.RegFunction("GetEntityGroup", GetEntityGroup);
		L.RegFunction("GetAllEntityGroups", GetAllEntityGroups);
		L.RegFunction("AddEntityGroup", AddEntityGroup);
		L.RegFunction("HasEntity", HasEntity);
		L.RegFunction("GetEntity", GetEntity);
		L.RegFunction("GetEntities", GetEntities);
		L.RegFunction("GetAllLoadedEntities", GetAllLoadedEntities);
		L.RegFunction("GetAllLoadingEntityIds", GetAllLoadingEntityIds);
		L.RegFunction("IsLoadingEntity", IsLoadingEntity);
		L.RegFunction("IsValidEntity", IsValidEntity);
		L.RegFunction("ShowEntity", ShowEntity);
		L.RegFunction("HideEntity", HideEntity);
		L.RegFunction("HideAllLoadedEntities", HideAllLoadedEntities);
		L.RegFunction("HideAllLoadingEntities", HideAllLoadingEntities);
		L.RegFunction("GetParentEntity", GetParentEntity);
		L.RegFunction("GetChildEntities", GetChildEntities);
		L.RegFunction("AttachEntity", AttachEntity);
		L.RegFunction("DetachEntity", DetachEntity);
		L.RegFunction("DetachChildEntities", DetachChildEntities);
		L.RegFunction("SetInstanceLocked", SetInstanceLocked);
		L.RegFunction("SetInstancePriority", SetInstancePriority);
		// The equality metamethod is bound to op_Equality, so == between two wrapped objects in
		// Lua runs Unity's object equality. Standard Lua consults __eq only when both operands are
		// userdata or both are tables.
		L.RegFunction("__eq", op_Equality);
		// tostring on a wrapped component uses ToLua's shared op_ToString rather than a wrapper in
		// this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Both properties are registered with a getter and a null setter, so scripts can read
		// EntityCount and EntityGroupCount but not assign them.
		L.RegVar("EntityCount", get_EntityCount, null);
		L.RegVar("EntityGroupCount", get_EntityGroupCount, null);
		L.EndClass();
	}

	/// <summary>
	/// Called from Lua as component:HasEntityGroup(name), which puts self in slot 1 and the name in
	/// slot 2. CheckArgsCount, CheckObject and CheckString reject a wrong count or a wrong type
	/// with an error. The boolean answer is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasEntityGroup(IntPtr L)
	{
		try
		{
			// Two means self plus one argument. A dot-syntax call without self has a count of 1
			// and is rejected here.
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.HasEntityGroup(arg0);
			LuaDLL.lua_pushboolean(L, o);
			// The return value is the number of results left on the Lua stack for the caller, here
			// the single boolean.
			return 1;
		}
		catch(Exception e)
		{
			// An exception thrown by the component or by a cast is caught here and given to
			// toluaL_exception, whose return value becomes the callback's. Every wrapper below
			// ends the same way.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as HasEntityGroup. The result's static type is the interface IEntityGroup, and it
	/// goes back through the general PushObject path rather than a typed push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEntityGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			string arg0 = ToLua.CheckString(L, 2);
			GameFramework.Entity.IEntityGroup o = obj.GetEntityGroup(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self, so the count is 1. The returned array is handed to ToLua.Push as one value,
	/// so Lua receives a single result for the whole array, not one value per group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllEntityGroups(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			GameFramework.Entity.IEntityGroup[] o = obj.GetAllEntityGroups();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Six slots: self, a string and four numbers. Each number is read with luaL_checknumber as a
	/// double and then narrowed: slots 3 and 5 become float, and slots 4 and 6 become int. The int
	/// casts truncate toward zero, so 2.9 passed from Lua arrives as 2 and -2.9 as -2. The float
	/// conversions may drop digits beyond single precision. The boolean from the C# call is the one
	/// return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEntityGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			string arg0 = ToLua.CheckString(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			bool o = obj.AddEntityGroup(arg0, arg1, arg2, arg3, arg4);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded on the type of its single argument, and both branches require exactly two slots.
	/// The string test runs first, then the int test. Any other value, such as a table or a
	/// boolean, or a different count, reaches luaL_throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Self is checked only inside a branch, after the argument's type has already chosen
			// that branch.
			if(count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				// ToString is used instead of CheckString because the type test above has already
				// confirmed the slot.
				string arg0 = ToLua.ToString(L, 2);
				bool o = obj.HasEntity(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if(count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				// The slot passed the int test but is still read as a Lua number and cast, so any
				// fraction is dropped: 7.9 looks up 7.
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				bool o = obj.HasEntity(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			// The message names the C# method so the Lua error shows which call had unmatched
			// arguments.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.EntityComponent.HasEntity");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors HasEntity's dispatch: exactly two slots, string tried before int. The found Entity
	/// is pushed with PushSealed rather than PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				string arg0 = ToLua.ToString(L, 2);
				UnityGameFramework.Runtime.Entity o = obj.GetEntity(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if(count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityGameFramework.Runtime.Entity o = obj.GetEntity(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.EntityComponent.GetEntity");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only the string form is wrapped here: exactly self and a name. The resulting Entity array is
	/// pushed as one value through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEntities(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			string arg0 = ToLua.CheckString(L, 2);
			UnityGameFramework.Runtime.Entity[] o = obj.GetEntities(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self only. The array from GetAllLoadedEntities is pushed as a single Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllLoadedEntities(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			UnityGameFramework.Runtime.Entity[] o = obj.GetAllLoadedEntities();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self only. The int array is pushed as one value, so scripts get one object holding all
	/// the numbers rather than multiple returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllLoadingEntityIds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			int[] o = obj.GetAllLoadingEntityIds();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one numeric argument. luaL_checknumber rejects a value that is not a number, and the
	/// double is truncated to int, so 12.6 checks 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLoadingEntity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsLoadingEntity(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 is read with CheckObject against Entity. That enforces the type directly instead of
	/// selecting among branches. The boolean result is the single return.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsValidEntity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.CheckObject(L, 2, typeof(UnityGameFramework.Runtime.Entity));
			bool o = obj.IsValidEntity(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses between two C# overloads by count alone. Five slots call the four-argument form; six
	/// call the five-argument form, with the last slot converted by ToVarObject. No type test comes
	/// before a branch, so a wrongly typed argument is rejected by the Check calls inside it rather
	/// than falling through to luaL_throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 5)
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Slot 3 must hold a Lua value that ToLua can resolve to a System.Type;
				// CheckMonoType performs that lookup.
				Type arg1 = ToLua.CheckMonoType(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				obj.ShowEntity(arg0, arg1, arg2, arg3);
				// Nothing is pushed, so Lua sees the call return no values.
				return 0;
			}
			else if(count == 6)
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				Type arg1 = ToLua.CheckMonoType(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				// ToVarObject converts whatever Lua value is in slot 6 into an object, with no
				// type check on this slot.
				object arg4 = ToLua.ToVarObject(L, 6);
				obj.ShowEntity(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}

			// Only a count other than 5 or 6 gets here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.EntityComponent.ShowEntity");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four overloads, split by count and by the type of slot 2. For two slots, an Entity is tried
	/// before an int. For three slots the same order applies, and slot 3 is tested only as object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 2 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				// A plain ToObject is enough here because CheckTypes has already accepted the slot
				// as an Entity.
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				obj.HideEntity(arg0);
				return 0;
			}
			else if(count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				obj.HideEntity(arg0);
				return 0;
			}
			else if(count == 3 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, object>(L, 2))
			{
				// Slot 3 is tested as object, which any value satisfies, so only slot 2 decides
				// between this branch and the int branch that follows.
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.HideEntity(arg0, arg1);
				return 0;
			}
			else if(count == 3 && TypeChecker.CheckTypes<int, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.HideEntity(arg0, arg1);
				return 0;
			}

			// Reached when the count is neither 2 nor 3, or when slot 2 is neither an Entity nor
			// an int.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.EntityComponent.HideEntity");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Split by count only. One slot calls the parameterless form. Two slots pass slot 2 through
	/// ToVarObject to the one-argument form. Any other count reaches luaL_throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideAllLoadedEntities(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 1)
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				obj.HideAllLoadedEntities();
				return 0;
			}
			else if(count == 2)
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				object arg0 = ToLua.ToVarObject(L, 2);
				obj.HideAllLoadedEntities(arg0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.EntityComponent.HideAllLoadedEntities");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only the parameterless form is wrapped, so any extra argument is rejected by CheckArgsCount
	/// rather than ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideAllLoadingEntities(IntPtr L)
	{
		try
		{
			// An explicit extra argument, even nil, raises the count above 1 and fails this check.
			ToLua.CheckArgsCount(L, 1);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			obj.HideAllLoadingEntities();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 may be an Entity or an int, tried in that order. Either way, the result comes back
	/// through PushSealed as the single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetParentEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 2 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				UnityGameFramework.Runtime.Entity o = obj.GetParentEntity(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if(count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityGameFramework.Runtime.Entity o = obj.GetParentEntity(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.EntityComponent.GetParentEntity");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same Entity-then-int dispatch as GetParentEntity. The result here is an Entity array, pushed
	/// as one value with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChildEntities(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 2 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				UnityGameFramework.Runtime.Entity[] o = obj.GetChildEntities(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if(count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityGameFramework.Runtime.Entity[] o = obj.GetChildEntities(arg0);
				ToLua.Push(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.EntityComponent.GetChildEntities");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps twenty-four C# overloads. Slots 2 and 3 may each be an Entity or an int, giving four
	/// pairings, and a three-slot call tries only these. With four slots, slot 4 is tested first as
	/// a Transform, then as a string, then as object. Because object accepts any value, the object
	/// group comes last, which lets a Transform or string still reach its typed overload. With five
	/// slots, slot 4 must be a Transform or a string and slot 5 is taken as object. The first
	/// branch whose count and types match is called, so reordering branches can change the overload
	/// a script reaches.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AttachEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Example: component:AttachEntity(5, 9) has a count of 3 and two numbers. It fails the
			// (Entity, int) and (Entity, Entity) tests and lands in the (int, int) branch.
			if(count == 3 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, int>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.AttachEntity(arg0, arg1);
				return 0;
			}
			else if(count == 3 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, UnityGameFramework.Runtime.Entity>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				obj.AttachEntity(arg0, arg1);
				return 0;
			}
			else if(count == 3 && TypeChecker.CheckTypes<int, int>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.AttachEntity(arg0, arg1);
				return 0;
			}
			else if(count == 3 && TypeChecker.CheckTypes<int, UnityGameFramework.Runtime.Entity>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				obj.AttachEntity(arg0, arg1);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<int, UnityGameFramework.Runtime.Entity, UnityEngine.Transform>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.ToObject(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<int, int, UnityEngine.Transform>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.ToObject(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, UnityGameFramework.Runtime.Entity, UnityEngine.Transform>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.ToObject(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, int, UnityEngine.Transform>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.ToObject(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<int, UnityGameFramework.Runtime.Entity, string>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<int, int, string>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, UnityGameFramework.Runtime.Entity, string>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, int, string>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, int, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, UnityGameFramework.Runtime.Entity, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<int, int, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 4 && TypeChecker.CheckTypes<int, UnityGameFramework.Runtime.Entity, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				obj.AttachEntity(arg0, arg1, arg2);
				return 0;
			}
			else if(count == 5 && TypeChecker.CheckTypes<int, UnityGameFramework.Runtime.Entity, UnityEngine.Transform, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.ToObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.AttachEntity(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if(count == 5 && TypeChecker.CheckTypes<int, int, UnityEngine.Transform, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.ToObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.AttachEntity(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if(count == 5 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, UnityGameFramework.Runtime.Entity, UnityEngine.Transform, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.ToObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.AttachEntity(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if(count == 5 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, int, UnityEngine.Transform, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.ToObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.AttachEntity(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if(count == 5 && TypeChecker.CheckTypes<int, UnityGameFramework.Runtime.Entity, string, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.AttachEntity(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if(count == 5 && TypeChecker.CheckTypes<int, int, string, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.AttachEntity(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if(count == 5 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, UnityGameFramework.Runtime.Entity, string, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				UnityGameFramework.Runtime.Entity arg1 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.AttachEntity(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if(count == 5 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, int, string, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				string arg2 = ToLua.ToString(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.AttachEntity(arg0, arg1, arg2, arg3);
				return 0;
			}

			// Reached for any count other than 3, 4 or 5, or for a type combination that no branch
			// above accepts.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.EntityComponent.AttachEntity");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatch as HideEntity. For two or three slots, an Entity in slot 2 is tried before an
	/// int, and with three slots, slot 3 is passed through ToVarObject unchecked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DetachEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 2 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				obj.DetachEntity(arg0);
				return 0;
			}
			else if(count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				obj.DetachEntity(arg0);
				return 0;
			}
			else if(count == 3 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.DetachEntity(arg0, arg1);
				return 0;
			}
			else if(count == 3 && TypeChecker.CheckTypes<int, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.DetachEntity(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.EntityComponent.DetachEntity");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follows the DetachEntity pattern branch for branch, forwarding to DetachChildEntities
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DetachChildEntities(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 2 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				obj.DetachChildEntities(arg0);
				return 0;
			}
			else if(count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				obj.DetachChildEntities(arg0);
				return 0;
			}
			else if(count == 3 && TypeChecker.CheckTypes<UnityGameFramework.Runtime.Entity, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.ToObject(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.DetachChildEntities(arg0, arg1);
				return 0;
			}
			else if(count == 3 && TypeChecker.CheckTypes<int, object>(L, 2))
			{
				UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.DetachChildEntities(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityGameFramework.Runtime.EntityComponent.DetachChildEntities");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly three slots: self, an Entity checked with CheckObject, and a boolean read with
	/// luaL_checkboolean. Nothing is pushed, so 0 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetInstanceLocked(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			// CheckObject converts slot 2 and checks it against Entity in one step.
			UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.CheckObject(L, 2, typeof(UnityGameFramework.Runtime.Entity));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetInstanceLocked(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like SetInstanceLocked, but slot 3 is a number truncated to int, so 3.99 sets priority 3 and
	/// -0.5 sets 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetInstancePriority(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)ToLua.CheckObject(L, 1, typeof(UnityGameFramework.Runtime.EntityComponent));
			UnityGameFramework.Runtime.Entity arg0 = (UnityGameFramework.Runtime.Entity)ToLua.CheckObject(L, 2, typeof(UnityGameFramework.Runtime.Entity));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetInstancePriority(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod. Neither slot is checked beyond the count: both are cast to
	/// UnityEngine.Object, so a value of another CLR type throws InvalidCastException, which the
	/// catch hands to toluaL_exception. The comparison uses UnityEngine.Object's overloaded ==
	/// operator, under which a destroyed object compares equal to null, not plain reference
	/// equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so this cast is what enforces UnityEngine.Object.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for EntityCount. Slot 1 is fetched with ToObject rather than CheckObject, and o is
	/// declared outside the try so the catch can still pass it on. When self is nil, o is null and
	/// reading EntityCount throws. The count is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EntityCount(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject returns the object in slot 1 without validating its type. If it is some
			// other class, the cast on the next line throws, and the same catch handles it.
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)o;
			int ret = obj.EntityCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// o and a fixed message are passed along with the exception. o is null when self was
			// nil, the case the message describes.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityCount on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_EntityCount, reading EntityGroupCount. o is declared before the try for
	/// the same reason, and a nil self gets the matching nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EntityGroupCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityGameFramework.Runtime.EntityComponent obj = (UnityGameFramework.Runtime.EntityComponent)o;
			int ret = obj.EntityGroupCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityGroupCount on a nil value");
		}
	}
}

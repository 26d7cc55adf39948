/*
 * Exposes the ScrollFlow component to Lua scripts through the ToLua/LuaInterface binding layer.
 * Register declares the class in a LuaState and maps each Lua-visible name to one of the static
 * callbacks below. Each callback reads its arguments from the Lua stack by position, calls the
 * matching member on the component, pushes any result back, and returns how many values it pushed.
 * Method wrappers check the argument count and types first, while property accessors take slot 1
 * as given and rely on the cast. Every callback catches exceptions and hands them to
 * toluaL_exception, so a C# failure reaches Lua as a Lua error instead of escaping into native
 * code.
 */
using System;
using LuaInterface;
using UnityEngine.UI.Extension;

/// <summary>
/// Holds only static members and keeps no state of its own; every value read or written lives on
/// the ScrollFlow instance passed in from Lua at stack slot 1.
/// </summary>
public class UnityEngine_UI_Extension_ScrollFlowWrap
{
	/// <summary>
	/// Must run against a LuaState before any Lua code touches these names, and every
	/// RegFunction/RegVar call has to sit between BeginClass and EndClass so that it attaches to
	/// ScrollFlow, which is declared with MonoBehaviour as its base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Extension.ScrollFlow), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("Check", Check);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("GetApa", GetApa);
		L.RegFunction("GetPosition", GetPosition);
		L.RegFunction("GetScale", GetScale);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("ToLaster", ToLaster);
		L.RegFunction("AnimToEnd", AnimToEnd);
		L.RegFunction("OnPointerClick", OnPointerClick);
		// Mapping __eq to op_Equality makes Lua's == compare through UnityEngine.Object equality
		// instead of comparing the two userdata handles directly.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under one property name; Lua scripts look these
		// names up by exact string, so changing a string here changes the Lua-facing API even if
		// the C# member stays the same.
		L.RegVar("onCallBackHandler", get_onCallBackHandler, set_onCallBackHandler);
		L.RegVar("isInit", get_isInit, set_isInit);
		L.RegVar("Width", get_Width, set_Width);
		L.RegVar("MaxScale", get_MaxScale, set_MaxScale);
		L.RegVar("StartValue", get_StartValue, set_StartValue);
		L.RegVar("AddValue", get_AddValue, set_AddValue);
		L.RegVar("minLeftVaue", get_minLeftVaue, set_minLeftVaue);
		L.RegVar("maxRightVaue", get_maxRightVaue, set_maxRightVaue);
		L.RegVar("PositionCurve", get_PositionCurve, set_PositionCurve);
		L.RegVar("ScaleCurve", get_ScaleCurve, set_ScaleCurve);
		L.RegVar("ApaCurve", get_ApaCurve, set_ApaCurve);
		L.RegVar("_anim", get__anim, set__anim);
		L.RegVar("_anim_speed", get__anim_speed, set__anim_speed);
		L.RegVar("Items", get_Items, set_Items);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the method as callable from native Lua code, which
	/// ahead-of-time compiled Unity builds require for static callbacks. This wrapper takes only
	/// the component itself, so Lua must call it with colon syntax (flow:Refresh()) to put self in
	/// slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			// Raises a Lua error when the count is not exactly 1; a dot-syntax call such as
			// flow.Refresh() passes 0 arguments and fails here.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			obj.Refresh();
			// Returns 0 because nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch(Exception e)
		{
			// The value from toluaL_exception is returned straight to Lua; the exception is turned
			// into a Lua error rather than rethrown in C#.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects self plus a PointerEventData and forwards it to the component's begin-drag handler,
	/// so Lua can feed drag events that did not come from the EventSystem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			// CheckObject verifies the type at slot 2; passing nil or another type raises a Lua
			// error before the component is touched.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as OnBeginDrag: self plus a PointerEventData, forwarded to OnDrag, with no return
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one number to Check. luaL_checknumber rejects non-numeric arguments, and the Lua
	/// double is narrowed to float, so 0.1 arrives as the nearest float, about 0.100000001.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Check(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Check(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus a PointerEventData, forwarded to OnEndDrag; pairs with OnBeginDrag and OnDrag
	/// above when Lua drives a whole drag sequence.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one number, narrows it to float, and pushes GetApa's float result back as a single Lua
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetApa(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.GetApa(arg0);
			// The float result widens to a double on push, so Lua sees the float's exact value;
			// 0.1f, for example, reads back as about 0.100000001.
			LuaDLL.lua_pushnumber(L, o);
			// Returns 1 so Lua receives exactly the one pushed number as the call's result.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion path as GetApa: number in, narrowed to float, GetPosition's float pushed
	/// back as one Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.GetPosition(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion path as GetApa: number in, narrowed to float, GetScale's float pushed back
	/// as one Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.GetScale(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs the component's LateUpdate on demand. While the component is enabled Unity also calls
	/// LateUpdate itself once per frame, so a call from Lua adds an extra run in that frame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			obj.LateUpdate();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Second argument must be a ScrollFlow_Item; CheckObject raises a Lua error for nil or any
	/// other type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToLaster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			UnityEngine.UI.Extension.ScrollFlow_Item arg0 = (UnityEngine.UI.Extension.ScrollFlow_Item)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow_Item>(L, 2);
			obj.ToLaster(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one number, narrowed to float, to AnimToEnd; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AnimToEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AnimToEnd(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus a PointerEventData, forwarded to OnPointerClick so Lua can simulate or relay a
	/// click.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)ToLua.CheckObject<UnityEngine.UI.Extension.ScrollFlow>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Serves Lua's == for two values of this class. Both slots use ToObject with no type check, so
	/// nil is accepted and becomes null. A non-Object value makes the cast throw, which surfaces as
	/// a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, which treats a destroyed component as equal
			// to null; comparing a destroyed ScrollFlow with nil therefore yields true.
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
	/// o is declared outside the try so the catch block can pass it to toluaL_exception together
	/// with the message for indexing a nil value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onCallBackHandler(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is read with no type check. If it is nil, obj is null and reading the field
			// throws, which the catch turns into the nil-index message. A value of another type
			// makes the cast throw instead.
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			System.Action<UnityEngine.UI.Extension.ScrollFlow_Item> ret = obj.onCallBackHandler;
			// Pushes the current Action<ScrollFlow_Item> through the general Push overload, so Lua
			// receives whatever handler the component holds, including none.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCallBackHandler on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool and pushes it as a Lua boolean; the catch mirrors the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isInit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			bool ret = obj.isInit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInit on a nil value");
		}
	}

	/// <summary>
	/// Reads the float and pushes it as a Lua number. The same pattern serves MaxScale, StartValue,
	/// AddValue, minLeftVaue, maxRightVaue and _anim_speed below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float ret = obj.Width;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Width on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float ret = obj.MaxScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float ret = obj.StartValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float ret = obj.AddValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AddValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minLeftVaue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float ret = obj.minLeftVaue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minLeftVaue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxRightVaue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float ret = obj.maxRightVaue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxRightVaue on a nil value");
		}
	}

	/// <summary>
	/// AnimationCurve values are pushed with PushSealed, which the library uses for sealed types;
	/// ScaleCurve and ApaCurve follow the same path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PositionCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			UnityEngine.AnimationCurve ret = obj.PositionCurve;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PositionCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScaleCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			UnityEngine.AnimationCurve ret = obj.ScaleCurve;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScaleCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ApaCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			UnityEngine.AnimationCurve ret = obj.ApaCurve;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ApaCurve on a nil value");
		}
	}

	/// <summary>
	/// Reads the bool _anim and pushes it as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__anim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			bool ret = obj._anim;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _anim on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__anim_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float ret = obj._anim_speed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _anim_speed on a nil value");
		}
	}

	/// <summary>
	/// Pushes the component's List&lt;ScrollFlow_Item&gt; with PushSealed; Lua gets the list object
	/// exactly as the component currently holds it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Items(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			System.Collections.Generic.List<UnityEngine.UI.Extension.ScrollFlow_Item> ret = obj.Items;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Items on a nil value");
		}
	}

	/// <summary>
	/// Setters read the instance from slot 1 and the new value from slot 2, so Lua's
	/// flow.onCallBackHandler = f arrives here with the function in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onCallBackHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			// CheckDelegate converts the Lua value in slot 2 into an Action<ScrollFlow_Item>,
			// raising a Lua error if it cannot.
			System.Action<UnityEngine.UI.Extension.ScrollFlow_Item> arg0 = (System.Action<UnityEngine.UI.Extension.ScrollFlow_Item>)ToLua.CheckDelegate<System.Action<UnityEngine.UI.Extension.ScrollFlow_Item>>(L, 2);
			// Plain assignment replaces any handler already stored on the component instead of
			// adding to it.
			obj.onCallBackHandler = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCallBackHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isInit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			// luaL_checkboolean requires a boolean at slot 2; the setters for isInit and _anim
			// both use it.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isInit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			// The Lua number is narrowed to float before it is stored, so a value beyond float
			// range, such as 1e300, becomes infinity. The other numeric setters below narrow the
			// same way.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Width = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Width on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StartValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.StartValue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AddValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AddValue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AddValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minLeftVaue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minLeftVaue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minLeftVaue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxRightVaue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxRightVaue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxRightVaue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PositionCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			// The CheckObject overload that takes a Type validates slot 2 as an AnimationCurve
			// before assigning it; ScaleCurve and ApaCurve use the same check.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.PositionCurve = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PositionCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScaleCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.ScaleCurve = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScaleCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ApaCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.ApaCurve = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ApaCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__anim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._anim = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _anim on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__anim_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._anim_speed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _anim_speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Items(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extension.ScrollFlow obj = (UnityEngine.UI.Extension.ScrollFlow)o;
			// The value in slot 2 must be a List<ScrollFlow_Item>, and it replaces the component's
			// Items reference as a whole instead of merging entries into the existing list.
			System.Collections.Generic.List<UnityEngine.UI.Extension.ScrollFlow_Item> arg0 = (System.Collections.Generic.List<UnityEngine.UI.Extension.ScrollFlow_Item>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.UI.Extension.ScrollFlow_Item>));
			obj.Items = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Items on a nil value");
		}
	}
}

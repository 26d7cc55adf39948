/*
 * Exposes LuaLineChart to Lua by registering one function, an equality and a string metamethod,
 * nine property getter/setter pairs and a delegate factory on a Lua class, with all registrations
 * placed between BeginClass and EndClass. Each callback reads its arguments from the Lua stack
 * behind L, acts on the chart, pushes any result and returns how many values it pushed. Exceptions
 * are caught in every callback and handed to toluaL_exception, whose return value is returned to
 * Lua. OnSuccessDraw turns a Lua function into a LuaLineChart.OnSuccessDraw delegate, which
 * set_onSuccessDrawHandler can then store on a chart.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_LuaLineChartWrap
{
	public static void Register(LuaState L)
	{
		// MaskableGraphic is named as the base type, so the Lua class is linked to that type's
		// registration and not only to the members listed here.
		L.BeginClass(typeof(UnityEngine.UI.LuaLineChart), typeof(UnityEngine.UI.MaskableGraphic), null);
		L.RegFunction("AddData", new LuaCSFunction(AddData));
		// Lua's == on two chart userdata goes through op_Equality instead of comparing the
		// userdata directly.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter: reading the field in Lua calls the get_
		// callback and assigning it calls the set_ callback.
		L.RegVar("onSuccessDrawHandler", new LuaCSFunction(get_onSuccessDrawHandler), new LuaCSFunction(set_onSuccessDrawHandler));
		L.RegVar("remainCount", new LuaCSFunction(get_remainCount), new LuaCSFunction(set_remainCount));
		L.RegVar("dataArea", new LuaCSFunction(get_dataArea), new LuaCSFunction(set_dataArea));
		L.RegVar("pointArea", new LuaCSFunction(get_pointArea), new LuaCSFunction(set_pointArea));
		L.RegVar("lineWidth", new LuaCSFunction(get_lineWidth), new LuaCSFunction(set_lineWidth));
		L.RegVar("dataSpace", new LuaCSFunction(get_dataSpace), new LuaCSFunction(set_dataSpace));
		L.RegVar("lineCount", new LuaCSFunction(get_lineCount), new LuaCSFunction(set_lineCount));
		L.RegVar("pointColor", new LuaCSFunction(get_pointColor), new LuaCSFunction(set_pointColor));
		L.RegVar("lineColor", new LuaCSFunction(get_lineColor), new LuaCSFunction(set_lineColor));
		// Registered as a function, not a field: Lua calls it to build a delegate of the
		// OnSuccessDraw type.
		L.RegFunction("OnSuccessDraw", new LuaCSFunction(UnityEngine_UI_LuaLineChart_OnSuccessDraw));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddData(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required, the chart and the data; any other count fails
			// before the chart is touched.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)ToLua.CheckObject<UnityEngine.UI.LuaLineChart>(L, 1);
			// ToVarObject converts whatever Lua value is at slot 2 without checking its type, so
			// the chart's own AddData decides what it accepts.
			object obj = ToLua.ToVarObject(L, 2);
			luaLineChart.AddData(obj);
			// Zero results: AddData returns nothing to Lua.
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject instead of CheckObject lets either operand be nil, while a value that is
			// not a UnityEngine.Object makes the cast throw, and the catch turns that into a Lua
			// error.
			UnityEngine.Object object1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == on UnityEngine.Object is used, so a destroyed chart compares
			// equal to nil, not only by reference.
			bool flag = object1 == object2;
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onSuccessDrawHandler(IntPtr L)
	{
		// Declared outside the try so the catch can pass the possibly null self to
		// toluaL_exception together with the message for indexing a nil value.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// When self is nil the cast yields null and the property read below throws, which
			// lands in the catch with obj still null.
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			UnityEngine.UI.LuaLineChart.OnSuccessDraw onSuccessDrawHandler = luaLineChart.onSuccessDrawHandler;
			// The cast to Delegate picks the Push overload for delegates, so Lua receives the
			// handler as a delegate value.
			ToLua.Push(L, (Delegate)onSuccessDrawHandler);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index onSuccessDrawHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_remainCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			float remainCount = luaLineChart.remainCount;
			// Lua numbers are doubles, so the float is widened; widening loses no precision.
			LuaDLL.lua_pushnumber(L, (double)remainCount);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index remainCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dataArea(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			float dataArea = luaLineChart.dataArea;
			LuaDLL.lua_pushnumber(L, (double)dataArea);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dataArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pointArea(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			float pointArea = luaLineChart.pointArea;
			LuaDLL.lua_pushnumber(L, (double)pointArea);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index pointArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lineWidth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			float lineWidth = luaLineChart.lineWidth;
			LuaDLL.lua_pushnumber(L, (double)lineWidth);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index lineWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dataSpace(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			float dataSpace = luaLineChart.dataSpace;
			LuaDLL.lua_pushnumber(L, (double)dataSpace);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dataSpace on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lineCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			int lineCount = luaLineChart.lineCount;
			// An int property is pushed as a Lua integer rather than a double.
			LuaDLL.lua_pushinteger(L, lineCount);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index lineCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pointColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			UnityEngine.Color pointColor = luaLineChart.pointColor;
			// The Color overload of Push gives Lua a color value rather than opaque userdata.
			ToLua.Push(L, pointColor);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index pointColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lineColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			UnityEngine.Color lineColor = luaLineChart.lineColor;
			ToLua.Push(L, lineColor);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index lineColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onSuccessDrawHandler(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			// The argument in slot 2 must convert to OnSuccessDraw or the check fails; plain
			// assignment replaces any previous handler instead of adding to it.
			UnityEngine.UI.LuaLineChart.OnSuccessDraw onSuccessDrawHandler = (UnityEngine.UI.LuaLineChart.OnSuccessDraw)ToLua.CheckDelegate<UnityEngine.UI.LuaLineChart.OnSuccessDraw>(L, 2);
			luaLineChart.onSuccessDrawHandler = onSuccessDrawHandler;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index onSuccessDrawHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_remainCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			// luaL_checknumber rejects a non-number in slot 2; narrowing the double to float can
			// lose precision, so 0.1 comes back from get_remainCount as about 0.100000001.
			float remainCount = (float)LuaDLL.luaL_checknumber(L, 2);
			luaLineChart.remainCount = remainCount;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index remainCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dataArea(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			// Same narrowing to float as the other float setters.
			float dataArea = (float)LuaDLL.luaL_checknumber(L, 2);
			luaLineChart.dataArea = dataArea;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dataArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pointArea(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			float pointArea = (float)LuaDLL.luaL_checknumber(L, 2);
			luaLineChart.pointArea = pointArea;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index pointArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lineWidth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			// Same float narrowing; no range check is made on the width here.
			float lineWidth = (float)LuaDLL.luaL_checknumber(L, 2);
			luaLineChart.lineWidth = lineWidth;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index lineWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dataSpace(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			float dataSpace = (float)LuaDLL.luaL_checknumber(L, 2);
			luaLineChart.dataSpace = dataSpace;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index dataSpace on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lineCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			// The cast truncates toward zero, so 2.9 stores 2 and -2.9 stores -2; fractional input
			// is not rejected.
			int lineCount = (int)LuaDLL.luaL_checknumber(L, 2);
			luaLineChart.lineCount = lineCount;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index lineCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pointColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			// ToColor reads slot 2 as a Color for the assignment.
			UnityEngine.Color pointColor = ToLua.ToColor(L, 2);
			luaLineChart.pointColor = pointColor;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index pointColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lineColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LuaLineChart luaLineChart = (UnityEngine.UI.LuaLineChart)obj;
			// Same conversion as set_pointColor, applied to the line color.
			UnityEngine.Color lineColor = ToLua.ToColor(L, 2);
			luaLineChart.lineColor = lineColor;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index lineColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_UI_LuaLineChart_OnSuccessDraw(IntPtr L)
	{
		try
		{
			// The argument count selects the form: one argument is a bare function, two are a
			// function and its self table.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function in both forms; otherwise the check fails.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// With only the function, the delegate calls it with the OnSuccessDraw arguments
			// alone.
			if (count == 1)
			{
				Delegate d = DelegateTraits<UnityEngine.UI.LuaLineChart.OnSuccessDraw>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				// Slot 2 must be a table; the delegate binds it as self so a Lua method-style
				// function gets its object back on each call.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d = DelegateTraits<UnityEngine.UI.LuaLineChart.OnSuccessDraw>.Create(func, self);
				ToLua.Push(L, d);
			}
			// Both branches push exactly one delegate, hence a single result.
			return 1;
		}
		catch (Exception ex)
		{
			// No self object exists here, so the exception is reported without the nil-index
			// message the property callbacks use.
			return LuaDLL.toluaL_exception(L, ex);
		}
	}
}

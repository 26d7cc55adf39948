// The nested LuaDelegate targets that DelegateFactory's factories bind: Call passes the delegate's
// arguments to the Lua function, CallWithSelf passes self first; a result is converted to the return type.
using LuaInterface;

public partial class DelegateFactory
{
	class System_Action_Event : LuaDelegate
	{
		public System_Action_Event(LuaFunction func) : base(func) { }
		/// <summary>
		/// The second constructor also gives the base a LuaTable, and CallWithSelf sends that table
		/// ahead of the delegate's own arguments. The Lua function therefore sees it as its first
		/// parameter, as a colon-defined method would.
		/// </summary>
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Wraps a parameterless System.Action. Call sends nothing and uses func.Call rather than
		/// Invoke, so any value the Lua function returns is ignored.
		/// </summary>
		public void Call()
		{
			func.Call();
		}

		/// <summary>
		/// The delegate has no arguments, so with self in front the Lua function receives exactly
		/// one value: the table.
		/// </summary>
		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Same shape as the System.Action adapter, but the target delegate is
	/// UnityEngine.Events.UnityAction, which Unity's UI events take. The Lua function gets no
	/// arguments, or only self.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Forwards the single BaseEventData that an event-system callback delivers. Lua sees it as
	/// parameter one, or as parameter two after self.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.EventSystems.BaseEventData param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.EventSystems.BaseEventData param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// A Predicate&lt;int&gt; target. Invoke&lt;bool&gt; waits for the Lua result, so Call(4) runs
	/// func(4), and a Lua true comes back as the C# true the caller tests.
	/// </summary>
	class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(int param0)
		{
			return func.Invoke<bool>(param0);
		}

		/// <summary>
		/// With self the int moves to the second Lua parameter: CallWithSelf(4) runs func(self, 4),
		/// and the Lua function must declare self first to read 4 correctly.
		/// </summary>
		public bool CallWithSelf(int param0)
		{
			return func.Invoke<bool>(self, param0);
		}
	}

	/// <summary>
	/// Action&lt;int&gt;: the int is forwarded as is. Because this uses Call rather than
	/// Invoke&lt;T&gt;, nothing the Lua function returns reaches C#.
	/// </summary>
	class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// A Comparison&lt;int&gt; target whose sign decides order for the caller. Call(3, 5) runs
	/// func(3, 5); a Lua result of -1 comes back as the int -1, which puts 3 before 5, 0 keeps them
	/// equal, and a positive value puts 5 first.
	/// </summary>
	class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0, int param1)
		{
			return func.Invoke<int>(param0, param1);
		}

		/// <summary>
		/// Both operands shift one place right: CallWithSelf(3, 5) runs func(self, 3, 5). A Lua
		/// comparer written as function(a, b) would then read the table as a.
		/// </summary>
		public int CallWithSelf(int param0, int param1)
		{
			return func.Invoke<int>(self, param0, param1);
		}
	}

	/// <summary>
	/// Func&lt;int, int&gt;: one int in, one int out. Call(2) runs func(2), and the Lua return
	/// value is read back through Invoke&lt;int&gt; as the delegate's result.
	/// </summary>
	class System_Func_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0)
		{
			return func.Invoke<int>(param0);
		}

		public int CallWithSelf(int param0)
		{
			return func.Invoke<int>(self, param0);
		}
	}

	/// <summary>
	/// An EventHandler over GameFramework's GameEventArgs. The sender object comes first and the
	/// event arguments second. Bound through CallWithSelf, the Lua function takes three parameters:
	/// self, sender, args.
	/// </summary>
	class System_EventHandler_GameFramework_Event_GameEventArgs_Event : LuaDelegate
	{
		public System_EventHandler_GameFramework_Event_GameEventArgs_Event(LuaFunction func) : base(func) { }
		public System_EventHandler_GameFramework_Event_GameEventArgs_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(object param0, GameFramework.Event.GameEventArgs param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(object param0, GameFramework.Event.GameEventArgs param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// Forwards the four values of the load-success callback, in declaration order: a string, an
	/// object, a float and an object. With self, the Lua function's signature has five slots.
	/// </summary>
	class GameFramework_Resource_LoadAssetSuccessCallback_Event : LuaDelegate
	{
		public GameFramework_Resource_LoadAssetSuccessCallback_Event(LuaFunction func) : base(func) { }
		public GameFramework_Resource_LoadAssetSuccessCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, object param1, float param2, object param3)
		{
			func.Call(param0, param1, param2, param3);
		}

		public void CallWithSelf(string param0, object param1, float param2, object param3)
		{
			func.Call(self, param0, param1, param2, param3);
		}
	}

	/// <summary>
	/// Failure counterpart of the success adapter. The LoadResourceStatus enum value travels as the
	/// second argument, between the first string and the second string, with the object last.
	/// </summary>
	class GameFramework_Resource_LoadAssetFailureCallback_Event : LuaDelegate
	{
		public GameFramework_Resource_LoadAssetFailureCallback_Event(LuaFunction func) : base(func) { }
		public GameFramework_Resource_LoadAssetFailureCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, GameFramework.Resource.LoadResourceStatus param1, string param2, object param3)
		{
			func.Call(param0, param1, param2, param3);
		}

		public void CallWithSelf(string param0, GameFramework.Resource.LoadResourceStatus param1, string param2, object param3)
		{
			func.Call(self, param0, param1, param2, param3);
		}
	}

	/// <summary>
	/// Update callback with three values: a string, a float and an object. There is no result, so
	/// Call is used.
	/// </summary>
	class GameFramework_Resource_LoadAssetUpdateCallback_Event : LuaDelegate
	{
		public GameFramework_Resource_LoadAssetUpdateCallback_Event(LuaFunction func) : base(func) { }
		public GameFramework_Resource_LoadAssetUpdateCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, float param1, object param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(string param0, float param1, object param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// The widest of the resource callbacks here: two strings, two ints and an object. CallWithSelf
	/// therefore sends six values, with the table first and the object last.
	/// </summary>
	class GameFramework_Resource_LoadAssetDependencyAssetCallback_Event : LuaDelegate
	{
		public GameFramework_Resource_LoadAssetDependencyAssetCallback_Event(LuaFunction func) : base(func) { }
		public GameFramework_Resource_LoadAssetDependencyAssetCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, string param1, int param2, int param3, object param4)
		{
			func.Call(param0, param1, param2, param3, param4);
		}

		public void CallWithSelf(string param0, string param1, int param2, int param3, object param4)
		{
			func.Call(self, param0, param1, param2, param3, param4);
		}
	}

	/// <summary>
	/// Spine's TrackEntryDelegate. The TrackEntry is the only argument, so a Lua handler bound
	/// through CallWithSelf is written as function(self, entry).
	/// </summary>
	class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.TrackEntry param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// The LuaLineChart OnSuccessDraw delegate takes nothing, so Lua is told only that the callback
	/// ran.
	/// </summary>
	class UnityEngine_UI_LuaLineChart_OnSuccessDraw_Event : LuaDelegate
	{
		public UnityEngine_UI_LuaLineChart_OnSuccessDraw_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_LuaLineChart_OnSuccessDraw_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// OnLoadItem target: a Transform and an int, passed in that order. With self they become the
	/// Lua function's second and third parameters.
	/// </summary>
	class GameFramework_UI_Extension_LoopScrollRect_OnLoadItem_Event : LuaDelegate
	{
		public GameFramework_UI_Extension_LoopScrollRect_OnLoadItem_Event(LuaFunction func) : base(func) { }
		public GameFramework_UI_Extension_LoopScrollRect_OnLoadItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Transform param0, int param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(UnityEngine.Transform param0, int param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// CreateItemobject receives an int and a UnityAction&lt;GameObject&gt;. The second argument is
	/// itself a C# delegate, handed to Lua as a plain value alongside the int.
	/// </summary>
	class ScrollRectList_CreateItemobject_Event : LuaDelegate
	{
		public ScrollRectList_CreateItemobject_Event(LuaFunction func) : base(func) { }
		public ScrollRectList_CreateItemobject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, UnityEngine.Events.UnityAction<UnityEngine.GameObject> param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(int param0, UnityEngine.Events.UnityAction<UnityEngine.GameObject> param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// UpdateItem forwards an ItemCell and an int in that order. It returns nothing, unlike the
	/// ISsynchysis adapter further down, which takes the same two parameter types.
	/// </summary>
	class ScrollRectList_UpdateItem_Event : LuaDelegate
	{
		public ScrollRectList_UpdateItem_Event(LuaFunction func) : base(func) { }
		public ScrollRectList_UpdateItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ItemCell param0, int param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(ItemCell param0, int param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// AudioClip.PCMSetPositionCallback: the single int Unity supplies is forwarded unchanged.
	/// Nothing is read back.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// RectTransform.ReapplyDrivenProperties: the RectTransform that Unity hands the callback is
	/// the one argument Lua receives.
	/// </summary>
	class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectTransform param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.RectTransform param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Canvas.WillRenderCanvases carries no parameters, so the Lua side learns only that the event
	/// fired.
	/// </summary>
	class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// The decrypt callback takes seven values and returns a byte[]. Call passes them in
	/// declaration order (bytes, two ints, three strings, a bool), and the Lua return value becomes
	/// the delegate's byte[] result through Invoke&lt;byte[]&gt;.
	/// </summary>
	class GameFramework_Resource_DecryptResourceCallback_Event : LuaDelegate
	{
		public GameFramework_Resource_DecryptResourceCallback_Event(LuaFunction func) : base(func) { }
		public GameFramework_Resource_DecryptResourceCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public byte[] Call(byte[] param0, int param1, int param2, string param3, string param4, string param5, bool param6)
		{
			return func.Invoke<byte[]>(param0, param1, param2, param3, param4, param5, param6);
		}

		/// <summary>
		/// The self form sends eight values to Lua, the table first. The byte array is then the
		/// second Lua parameter and the bool the eighth.
		/// </summary>
		public byte[] CallWithSelf(byte[] param0, int param1, int param2, string param3, string param4, string param5, bool param6)
		{
			return func.Invoke<byte[]>(self, param0, param1, param2, param3, param4, param5, param6);
		}
	}

	/// <summary>
	/// GameFrameworkAction over a NetworkChannel and an object. The channel comes first and the
	/// object second.
	/// </summary>
	class GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_object_Event : LuaDelegate
	{
		public GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_object_Event(LuaFunction func) : base(func) { }
		public GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameFramework.Network.NetworkManager.NetworkChannel param0, object param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(GameFramework.Network.NetworkManager.NetworkChannel param0, object param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// The single-argument variant: only the NetworkChannel is forwarded.
	/// </summary>
	class GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_Event : LuaDelegate
	{
		public GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_Event(LuaFunction func) : base(func) { }
		public GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameFramework.Network.NetworkManager.NetworkChannel param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(GameFramework.Network.NetworkManager.NetworkChannel param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// NetworkChannel, int and object, in that order. With self the Lua function takes four
	/// parameters.
	/// </summary>
	class GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_object_Event : LuaDelegate
	{
		public GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_object_Event(LuaFunction func) : base(func) { }
		public GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameFramework.Network.NetworkManager.NetworkChannel param0, int param1, object param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(GameFramework.Network.NetworkManager.NetworkChannel param0, int param1, object param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// NetworkChannel followed by an int. Nothing is returned.
	/// </summary>
	class GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_Event : LuaDelegate
	{
		public GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_Event(LuaFunction func) : base(func) { }
		public GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameFramework.Network.NetworkManager.NetworkChannel param0, int param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(GameFramework.Network.NetworkManager.NetworkChannel param0, int param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// Forwards a channel, a NetworkErrorCode enum value and a string, in that order. With self
	/// these occupy Lua parameters two to four.
	/// </summary>
	class GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_GameFramework_Network_NetworkErrorCode_string_Event : LuaDelegate
	{
		public GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_GameFramework_Network_NetworkErrorCode_string_Event(LuaFunction func) : base(func) { }
		public GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_GameFramework_Network_NetworkErrorCode_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameFramework.Network.NetworkManager.NetworkChannel param0, GameFramework.Network.NetworkErrorCode param1, string param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(GameFramework.Network.NetworkManager.NetworkChannel param0, GameFramework.Network.NetworkErrorCode param1, string param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// TimerTrigger: a ulong and then an object are forwarded. The ulong reaches Lua through the
	/// same func.Call path as every other argument here.
	/// </summary>
	class GameFramework_Timer_TimerTrigger_Event : LuaDelegate
	{
		public GameFramework_Timer_TimerTrigger_Event(LuaFunction func) : base(func) { }
		public GameFramework_Timer_TimerTrigger_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ulong param0, object param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(ulong param0, object param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// UnityAction&lt;bool&gt;: the single bool is forwarded, for instance the new state a
	/// toggle-style UI event reports.
	/// </summary>
	class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(bool param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// InputField.OnValidateInput: Unity passes the current text, an int position and the added
	/// char, and takes back a char. Call("ab", 2, 'c') runs func("ab", 2, 'c'), and the Lua result
	/// is read through Invoke&lt;char&gt;.
	/// </summary>
	class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public char Call(string param0, int param1, char param2)
		{
			return func.Invoke<char>(param0, param1, param2);
		}

		/// <summary>
		/// The self form keeps the same three values but moves them to Lua parameters two to four;
		/// the char result is read the same way.
		/// </summary>
		public char CallWithSelf(string param0, int param1, char param2)
		{
			return func.Invoke<char>(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// UnityAction&lt;float&gt;: one float is forwarded, and nothing comes back.
	/// </summary>
	class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(float param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// UnityAction&lt;string&gt;: the string is the sole argument, or the second one after self.
	/// </summary>
	class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(string param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// UnityAction&lt;int&gt;: one int is forwarded with no result. This has the same body as the
	/// Action&lt;int&gt; adapter above, but it belongs to a different delegate type.
	/// </summary>
	class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// First of the DOTween getter and setter pairs. DOGetter&lt;float&gt; takes no arguments, and
	/// the value it returns is what the Lua function yields, read through Invoke&lt;float&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public float Call()
		{
			return func.Invoke<float>();
		}

		/// <summary>
		/// A getter bound with self still passes the table, so func(self) is the only call made;
		/// the Lua function must return the value rather than store it.
		/// </summary>
		public float CallWithSelf()
		{
			return func.Invoke<float>(self);
		}
	}

	/// <summary>
	/// DOSetter&lt;float&gt; receives a single float and returns nothing, so Lua gets the value
	/// through Call. Lua must apply it itself for the tween to have an effect.
	/// </summary>
	class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(float param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// double getter: Invoke&lt;double&gt; reads the Lua function's return as the current value.
	/// </summary>
	class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public double Call()
		{
			return func.Invoke<double>();
		}

		public double CallWithSelf()
		{
			return func.Invoke<double>(self);
		}
	}

	/// <summary>
	/// double setter: each double that DOTween hands the setter is passed to Lua unchanged.
	/// </summary>
	class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(double param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(double param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// int getter: the Lua return is read back as an int.
	/// </summary>
	class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call()
		{
			return func.Invoke<int>();
		}

		public int CallWithSelf()
		{
			return func.Invoke<int>(self);
		}
	}

	/// <summary>
	/// int setter: each int value reaches Lua as the sole argument, or after self.
	/// </summary>
	class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// uint getter: same pattern, with the result read as uint.
	/// </summary>
	class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public uint Call()
		{
			return func.Invoke<uint>();
		}

		public uint CallWithSelf()
		{
			return func.Invoke<uint>(self);
		}
	}

	/// <summary>
	/// uint setter: the uint is forwarded through Call.
	/// </summary>
	class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(uint param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(uint param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// long getter: the Lua return is read back as a long.
	/// </summary>
	class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public long Call()
		{
			return func.Invoke<long>();
		}

		public long CallWithSelf()
		{
			return func.Invoke<long>(self);
		}
	}

	/// <summary>
	/// long setter: the long is passed through as the one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(long param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// ulong getter: the result is read as ulong through Invoke&lt;ulong&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public ulong Call()
		{
			return func.Invoke<ulong>();
		}

		public ulong CallWithSelf()
		{
			return func.Invoke<ulong>(self);
		}
	}

	/// <summary>
	/// ulong setter: the ulong is forwarded unchanged.
	/// </summary>
	class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ulong param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(ulong param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// string getter: Invoke&lt;string&gt; turns the Lua return into the current string.
	/// </summary>
	class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string Call()
		{
			return func.Invoke<string>();
		}

		public string CallWithSelf()
		{
			return func.Invoke<string>(self);
		}
	}

	/// <summary>
	/// string setter: each new string value goes to Lua as its one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(string param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Vector2 getter: the Lua function must return a value that Invoke&lt;UnityEngine.Vector2&gt;
	/// can read as a Vector2.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector2 Call()
		{
			return func.Invoke<UnityEngine.Vector2>();
		}

		public UnityEngine.Vector2 CallWithSelf()
		{
			return func.Invoke<UnityEngine.Vector2>(self);
		}
	}

	/// <summary>
	/// Vector2 setter: the Vector2 struct is passed to Lua as the one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Vector3 getter, matching the Vector2 one, with the result read as a Vector3.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector3 Call()
		{
			return func.Invoke<UnityEngine.Vector3>();
		}

		public UnityEngine.Vector3 CallWithSelf()
		{
			return func.Invoke<UnityEngine.Vector3>(self);
		}
	}

	/// <summary>
	/// Vector3 setter: the Vector3 is forwarded, after self when CallWithSelf is bound.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector3 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// UnityAction&lt;Vector2&gt;, the event form rather than a tween setter. Its body matches the
	/// DOSetter&lt;Vector2&gt; adapter, but it wraps a different delegate type.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Action&lt;ScrollFlow_Item&gt;: the one item object is forwarded.
	/// </summary>
	class System_Action_UnityEngine_UI_Extension_ScrollFlow_Item_Event : LuaDelegate
	{
		public System_Action_UnityEngine_UI_Extension_ScrollFlow_Item_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_UI_Extension_ScrollFlow_Item_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.UI.Extension.ScrollFlow_Item param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.UI.Extension.ScrollFlow_Item param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Action&lt;Transform, int&gt;: the same parameter list as the OnLoadItem adapter, but the
	/// target delegate type is System.Action.
	/// </summary>
	class System_Action_UnityEngine_Transform_int_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Transform_int_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Transform_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Transform param0, int param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(UnityEngine.Transform param0, int param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// Action&lt;GameObject, int&gt;: a GameObject and an int, in that order.
	/// </summary>
	class System_Action_UnityEngine_GameObject_int_Event : LuaDelegate
	{
		public System_Action_UnityEngine_GameObject_int_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_GameObject_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, int param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(UnityEngine.GameObject param0, int param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// Spine's UpdateBonesDelegate: the SkeletonRenderer is the only argument.
	/// </summary>
	class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
	{
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// InstructionDelegate: the SkeletonRendererInstruction is forwarded alone.
	/// </summary>
	class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRendererInstruction param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// MeshGeneratorDelegate: the MeshGeneratorBuffers object is forwarded alone.
	/// </summary>
	class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate
	{
		public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.MeshGeneratorBuffers param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// SkeletonRendererDelegate: it carries a SkeletonRenderer, the same parameter as
	/// UpdateBonesDelegate, through a separate class for a separate delegate type.
	/// </summary>
	class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Func&lt;string, bool&gt;: Call("x") runs func("x"), and the Lua result is read through
	/// Invoke&lt;bool&gt; as the answer.
	/// </summary>
	class System_Func_string_bool_Event : LuaDelegate
	{
		public System_Func_string_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_string_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(string param0)
		{
			return func.Invoke<bool>(param0);
		}

		public bool CallWithSelf(string param0)
		{
			return func.Invoke<bool>(self, param0);
		}
	}

	/// <summary>
	/// TrackEntryEventDelegate: the TrackEntry comes first and the Spine.Event second. With self,
	/// the handler is function(self, entry, e).
	/// </summary>
	class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0, Spine.Event param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// DeleteItemobject forwards the one GameObject it receives.
	/// </summary>
	class ScrollRectList_DeleteItemobject_Event : LuaDelegate
	{
		public ScrollRectList_DeleteItemobject_Event(LuaFunction func) : base(func) { }
		public ScrollRectList_DeleteItemobject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// InitAfter carries no values, so the Lua function runs with no arguments, or with only self.
	/// </summary>
	class ScrollRectList_InitAfter_Event : LuaDelegate
	{
		public ScrollRectList_InitAfter_Event(LuaFunction func) : base(func) { }
		public ScrollRectList_InitAfter_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// ISsynchysis takes an ItemCell and an int like UpdateItem, but it returns a bool read from
	/// Lua through Invoke&lt;bool&gt;.
	/// </summary>
	class ScrollRectList_ISsynchysis_Event : LuaDelegate
	{
		public ScrollRectList_ISsynchysis_Event(LuaFunction func) : base(func) { }
		public ScrollRectList_ISsynchysis_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(ItemCell param0, int param1)
		{
			return func.Invoke<bool>(param0, param1);
		}

		public bool CallWithSelf(ItemCell param0, int param1)
		{
			return func.Invoke<bool>(self, param0, param1);
		}
	}

	/// <summary>
	/// FairyGUI EventCallback1: the EventContext is the one argument Lua receives.
	/// </summary>
	class FairyGUI_EventCallback1_Event : LuaDelegate
	{
		public FairyGUI_EventCallback1_Event(LuaFunction func) : base(func) { }
		public FairyGUI_EventCallback1_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(FairyGUI.EventContext param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(FairyGUI.EventContext param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// EventCallback0: the parameterless form, so no context reaches Lua.
	/// </summary>
	class FairyGUI_EventCallback0_Event : LuaDelegate
	{
		public FairyGUI_EventCallback0_Event(LuaFunction func) : base(func) { }
		public FairyGUI_EventCallback0_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// ListItemRenderer forwards an int and then a GObject, in that order.
	/// </summary>
	class FairyGUI_ListItemRenderer_Event : LuaDelegate
	{
		public FairyGUI_ListItemRenderer_Event(LuaFunction func) : base(func) { }
		public FairyGUI_ListItemRenderer_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, FairyGUI.GObject param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(int param0, FairyGUI.GObject param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// ListItemProvider takes an int and returns a string. Call(0) runs func(0), and the Lua return
	/// is read as that string.
	/// </summary>
	class FairyGUI_ListItemProvider_Event : LuaDelegate
	{
		public FairyGUI_ListItemProvider_Event(LuaFunction func) : base(func) { }
		public FairyGUI_ListItemProvider_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string Call(int param0)
		{
			return func.Invoke<string>(param0);
		}

		public string CallWithSelf(int param0)
		{
			return func.Invoke<string>(self, param0);
		}
	}

	/// <summary>
	/// PlayCompleteCallback has no parameters and no result.
	/// </summary>
	class FairyGUI_PlayCompleteCallback_Event : LuaDelegate
	{
		public FairyGUI_PlayCompleteCallback_Event(LuaFunction func) : base(func) { }
		public FairyGUI_PlayCompleteCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// TransitionHook has no parameters either; its body is the same as the PlayCompleteCallback
	/// adapter.
	/// </summary>
	class FairyGUI_TransitionHook_Event : LuaDelegate
	{
		public FairyGUI_TransitionHook_Event(LuaFunction func) : base(func) { }
		public FairyGUI_TransitionHook_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Vector4 getter: the Lua return is read as a Vector4.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector4 Call()
		{
			return func.Invoke<UnityEngine.Vector4>();
		}

		public UnityEngine.Vector4 CallWithSelf()
		{
			return func.Invoke<UnityEngine.Vector4>(self);
		}
	}

	/// <summary>
	/// Vector4 setter: the value is passed on as the one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector4 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector4 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Quaternion getter: Invoke&lt;UnityEngine.Quaternion&gt; reads the rotation that Lua returns.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Quaternion Call()
		{
			return func.Invoke<UnityEngine.Quaternion>();
		}

		public UnityEngine.Quaternion CallWithSelf()
		{
			return func.Invoke<UnityEngine.Quaternion>(self);
		}
	}

	/// <summary>
	/// Quaternion setter: each rotation value is forwarded to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Quaternion param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Quaternion param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Color getter: the Lua return is read as a Color.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Color Call()
		{
			return func.Invoke<UnityEngine.Color>();
		}

		public UnityEngine.Color CallWithSelf()
		{
			return func.Invoke<UnityEngine.Color>(self);
		}
	}

	/// <summary>
	/// Color setter: the Color struct is the sole argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Color param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Color param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Rect getter: the Lua return is read as a Rect.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Rect Call()
		{
			return func.Invoke<UnityEngine.Rect>();
		}

		public UnityEngine.Rect CallWithSelf()
		{
			return func.Invoke<UnityEngine.Rect>(self);
		}
	}

	/// <summary>
	/// Rect setter: the Rect is forwarded unchanged.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Rect param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Rect param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// RectOffset getter. RectOffset is a class, unlike the struct types above, and the value is
	/// read through Invoke&lt;UnityEngine.RectOffset&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.RectOffset Call()
		{
			return func.Invoke<UnityEngine.RectOffset>();
		}

		public UnityEngine.RectOffset CallWithSelf()
		{
			return func.Invoke<UnityEngine.RectOffset>(self);
		}
	}

	/// <summary>
	/// RectOffset setter: the RectOffset object is passed to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectOffset param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.RectOffset param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// DOTween's TweenCallback takes nothing, so Lua receives no arguments, or only self.
	/// </summary>
	class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// TweenCallback&lt;int&gt; forwards its single int.
	/// </summary>
	class DG_Tweening_TweenCallback_int_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Camera.CameraCallback: the Camera that Unity supplies is the only argument.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Camera param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Application.LowMemoryCallback has no parameters.
	/// </summary>
	class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// AdvertisingIdentifierCallback forwards a string, a bool and a string, in that order. With
	/// self these are Lua parameters two to four.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, bool param1, string param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Application.LogCallback forwards two strings followed by the LogType enum value. A Lua
	/// handler bound with self is written as function(self, a, b, logType).
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// AudioClip.PCMReaderCallback: the float[] itself is the one argument handed to Lua.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float[] param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(float[] param0)
		{
			func.Call(self, param0);
		}
	}
}

public partial class DelegateFactory{

	/// <summary>
	/// Builds a delegate of type t that calls the Lua function func. It keeps one cached
	/// LuaDelegate target per func, so repeated requests for the same func share one target object.
	/// With func null it returns the registered factory's do-nothing delegate. The factory found in
	/// dict is called as d(func, self, flag), where flag picks the entry point that takes self.
	/// </summary>
	public static System.Delegate CreateDelegate(System.Type t, LuaInterface.LuaFunction func = null){
		DelegateCreate d;
		// An unregistered type t fails here with a LuaException whose message names the type.
		// Nothing is created or cached in that case.
		if(!(DelegateFactory.dict.TryGetValue(t, out d))){
			throw new LuaInterface.LuaException(string.Format("Delegate {0} not register", LuaInterface.LuaMisc.GetTypeName(t)), null, 1);
		}
		else {
			if(func != null){
				// The LuaState that owns func holds the cache of LuaDelegate targets, so the
				// lookup and the insertion below both go through this same state.
				LuaInterface.LuaState luastate = func.GetLuaState();
				// Null here means no target has been cached for func yet.
				LuaInterface.LuaDelegate result = luastate.GetLuaDelegate(func);
				if(result != null){
					// Wraps the cached target in a fresh delegate of type t. It uses the
					// MethodInfo that the factory stored in method when it first built the target.
					// Because the target object is shared, RemoveDelegate(obj, dg) can later match
					// this delegate against others made for the same func.
					return System.Delegate.CreateDelegate(t, result, result.method);
				}
				else {
					// With flag false, the factory binds the event object's Call method to an
					// object built without self.
					System.Delegate created = d(func, null, false);
					// The factory's delegate targets the event object it just constructed. The as
					// cast exposes that object as a LuaDelegate so it can be cached.
					result = created.Target as LuaInterface.LuaDelegate;
					// Once this is cached, the next CreateDelegate for the same func takes the
					// reuse path above instead of building another event object.
					luastate.AddLuaDelegate(result, func);
					return created;
				}
			}
			else {
				// Every factory method tests func for null first. So this returns a delegate that
				// does nothing or returns a default such as false or 0, and nothing is cached.
				return d(null, null, false);
			}
		}
	}

	/// <summary>
	/// Follows the same lookup-or-create flow as the overload above, but the cache key is the pair
	/// func and self. A new target is built with flag true, so it is bound to CallWithSelf. Two
	/// calls with the same func but different self tables therefore get different targets.
	/// </summary>
	public static System.Delegate CreateDelegate(System.Type t, LuaInterface.LuaFunction func, LuaInterface.LuaTable self){
		DelegateCreate d;
		if(!(DelegateFactory.dict.TryGetValue(t, out d))){
			throw new LuaInterface.LuaException(string.Format("Delegate {0} not register", LuaInterface.LuaMisc.GetTypeName(t)), null, 1);
		}
		else {
			if(func != null){
				LuaInterface.LuaState luastate = func.GetLuaState();
				// Lookup keyed on both func and self; a target cached by the overload without self
				// is a separate entry.
				LuaInterface.LuaDelegate result = luastate.GetLuaDelegate(func, self);
				if(result != null){
					return System.Delegate.CreateDelegate(t, result, result.method);
				}
				else {
					System.Delegate created = d(func, self, true);
					result = created.Target as LuaInterface.LuaDelegate;
					// Stored under func and self so that RemoveDelegate(obj, dg) can later find
					// this target by identity.
					luastate.AddLuaDelegate(result, func, self);
					return created;
				}
			}
			else {
				// With func null the factory returns its do-nothing delegate before it looks at
				// flag, so true here has no effect and self is not used.
				return d(null, null, true);
			}
		}
	}

	/// <summary>
	/// Removes from the multicast obj the first invocation whose target is a LuaDelegate wrapping
	/// func. That function is then scheduled for disposal through its LuaState. Entries whose
	/// target is not a LuaDelegate are skipped, and if nothing matches, obj comes back unchanged.
	/// Example: from A + L(func) + L(func) only one L(func) is taken out, leaving one A and one
	/// L(func).
	/// </summary>
	public static System.Delegate RemoveDelegate(System.Delegate obj, LuaInterface.LuaFunction func){
		LuaInterface.LuaState luastate = func.GetLuaState();
		// The invocation list is a snapshot array, so reassigning obj inside the loop does not
		// disturb the iteration.
		System.Delegate[] ds = obj.GetInvocationList();
		for(int i = 0; i < ds.Length; ++i){
			LuaInterface.LuaDelegate ld = ds[i].Target as LuaInterface.LuaDelegate;
			// Only the func field is compared, so a target that also carries a self table matches
			// as long as its function is func.
			if(ld != null && ld.func == func){
				// Delegates are immutable, so Delegate.Remove returns a new delegate, or null if
				// this was the only entry, and obj must be reassigned.
				obj = System.Delegate.Remove(obj, ds[i]);
				// Disposal is deferred through the state rather than done here. The break ensures
				// only one function is handed over per call.
				luastate.DelayDispose(ld.func);
				break;
			}
		}

		return obj;
	}

	/// <summary>
	/// Removes dg from obj. A plain C# delegate goes straight to Delegate.Remove. For a Lua-backed
	/// dg, the matching entry in obj is found by target identity, so a separately built delegate
	/// over the same cached LuaDelegate still matches. Its func and self are then scheduled for
	/// disposal.
	/// </summary>
	public static System.Delegate RemoveDelegate(System.Delegate obj, System.Delegate dg){
		LuaInterface.LuaDelegate ld = dg.Target as LuaInterface.LuaDelegate;
		// A target that is not a LuaDelegate has no Lua function to release, so the standard
		// removal by method and target is all that is done.
		if(ld == null){
			obj = System.Delegate.Remove(obj, dg);
			return obj;
		}
		// The state is taken from dg's own function, so the deferred disposal below goes to the
		// state that owns it.
		LuaInterface.LuaState luastate = ld.func.GetLuaState();
		System.Delegate[] ds = obj.GetInvocationList();
		for(int i = 0; i < ds.Length; ++i){
			LuaInterface.LuaDelegate ld2 = ds[i].Target as LuaInterface.LuaDelegate;
			// Targets are compared by reference. Two delegate instances that CreateDelegate made
			// for the same func (and self) share one target and match here, while a target for a
			// different func never does.
			if(ld2 != null && ld2 == ld){
				obj = System.Delegate.Remove(obj, ds[i]);
				luastate.DelayDispose(ld2.func);
				// Unlike RemoveDelegate(obj, func), this overload also hands self to deferred
				// disposal, matching the func-and-self pair the target was cached under.
				luastate.DelayDispose(ld2.self);
				break;
			}
		}
		return obj;
	}
	/// <summary>
	/// Factory for System.Action, with the shape shared by every factory method below. A null func
	/// gives a do-nothing delegate. Flag false binds Call on an event object built from func alone,
	/// and flag true binds CallWithSelf on one built from func and self. The stored method lets
	/// CreateDelegate rebuild a delegate of this type around the same target later.
	/// </summary>
	public System.Action System_Action(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			System.Action result = new System.Action(
				()=> { 
				}
			);
			return result;
		}
		// flag is the third argument passed by CreateDelegate: false from the overload without
		// self, true from the one with self.
		if(!flag){
			System_Action_Event target = new System_Action_Event(func);
			System.Action result = new System.Action(target.Call);
			// result.Method is the MethodInfo of Call. CreateDelegate passes it to
			// Delegate.CreateDelegate when it reuses this target from the cache, so it has to be
			// set before the delegate is returned.
			target.method = result.Method;
			return result;
		} else {
			System_Action_Event target = new System_Action_Event(func, self);
			// CallWithSelf is bound whenever flag is true, even if self is null.
			System.Action result = new System.Action(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Asks TypeChecker whether the Lua value at stack index pos of state L can be taken as a
	/// System.Action.
	/// </summary>
	private	bool Check_System_Action(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}
	/// <summary>
	/// Pushes o onto the Lua stack of state L through ToLua.Push.
	/// </summary>
	private	void Push_System_Action(System.IntPtr L, System.Action o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// UnityAction has the same parameterless shape as System.Action. It still has its own event
	/// class and delegate type, so the two are created, checked and pushed separately.
	/// </summary>
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(
				()=> { 
				}
			);
			return result;
		}
		if(!flag){
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.Call);
			target.method = result.Method;
			return result;
		} else {
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
			UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_UnityEngine_Events_UnityAction(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}
	private	void Push_UnityEngine_Events_UnityAction(System.IntPtr L, UnityEngine.Events.UnityAction o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// The do-nothing delegate for this UnityAction takes its BaseEventData argument and ignores
	/// it.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> result = new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>(
				(UnityEngine.EventSystems.BaseEventData param0)=> { 
				}
			);
			return result;
		}
		if(!flag){
			UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> result = new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>(target.Call);
			target.method = result.Method;
			return result;
		} else {
			UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event target = new UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> result = new UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>), L, pos);
	}
	private	void Push_UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// The do-nothing Predicate&lt;int&gt; returns false for every input. For example,
	/// List&lt;int&gt;.FindAll given this predicate returns an empty list.
	/// </summary>
	public System.Predicate<int> System_Predicate_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			System.Predicate<int> result = new System.Predicate<int>(
				(int param0)=> { 
					return default(bool);
				}
			);
			return result;
		}
		if(!flag){
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
			System.Predicate<int> result = new System.Predicate<int>(target.Call);
			target.method = result.Method;
			return result;
		} else {
			System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
			System.Predicate<int> result = new System.Predicate<int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the Lua value at pos against Predicate&lt;int&gt; specifically; an Action&lt;int&gt;
	/// or Func&lt;int,int&gt; is a different delegate type.
	/// </summary>
	private	bool Check_System_Predicate_int(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
	}
	private	void Push_System_Predicate_int(System.IntPtr L, System.Predicate<int> o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// The do-nothing Action&lt;int&gt; ignores its int argument.
	/// </summary>
	public System.Action<int> System_Action_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			System.Action<int> result = new System.Action<int>(
				(int param0)=> { 
				}
			);
			return result;
		}
		if(!flag){
			System_Action_int_Event target = new System_Action_int_Event(func);
			System.Action<int> result = new System.Action<int>(target.Call);
			target.method = result.Method;
			return result;
		} else {
			System_Action_int_Event target = new System_Action_int_Event(func, self);
			System.Action<int> result = new System.Action<int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_System_Action_int(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
	}
	private	void Push_System_Action_int(System.IntPtr L, System.Action<int> o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// The do-nothing Comparison&lt;int&gt; returns 0 for any pair, so it reports every two ints as
	/// equal. Sorting with it therefore imposes no order.
	/// </summary>
	public System.Comparison<int> System_Comparison_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			System.Comparison<int> result = new System.Comparison<int>(
				(int param0,int param1)=> { 
					return default(int);
				}
			);
			return result;
		}
		if(!flag){
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
			System.Comparison<int> result = new System.Comparison<int>(target.Call);
			target.method = result.Method;
			return result;
		} else {
			System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
			System.Comparison<int> result = new System.Comparison<int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_System_Comparison_int(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
	}
	private	void Push_System_Comparison_int(System.IntPtr L, System.Comparison<int> o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// The do-nothing Func&lt;int, int&gt; maps any input to 0; for example, 7 gives 0.
	/// </summary>
	public System.Func<int, int> System_Func_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			System.Func<int, int> result = new System.Func<int, int>(
				(int param0)=> { 
					return default(int);
				}
			);
			return result;
		}
		if(!flag){
			System_Func_int_int_Event target = new System_Func_int_int_Event(func);
			System.Func<int, int> result = new System.Func<int, int>(target.Call);
			target.method = result.Method;
			return result;
		} else {
			System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
			System.Func<int, int> result = new System.Func<int, int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_System_Func_int_int(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
	}
	private	void Push_System_Func_int_int(System.IntPtr L, System.Func<int, int> o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// The do-nothing EventHandler ignores both the sender and the GameEventArgs.
	/// </summary>
	public System.EventHandler<GameFramework.Event.GameEventArgs> System_EventHandler_GameFramework_Event_GameEventArgs(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			System.EventHandler<GameFramework.Event.GameEventArgs> result = new System.EventHandler<GameFramework.Event.GameEventArgs>(
				(object param0,GameFramework.Event.GameEventArgs param1)=> { 
				}
			);
			return result;
		}
		if(!flag){
			System_EventHandler_GameFramework_Event_GameEventArgs_Event target = new System_EventHandler_GameFramework_Event_GameEventArgs_Event(func);
			System.EventHandler<GameFramework.Event.GameEventArgs> result = new System.EventHandler<GameFramework.Event.GameEventArgs>(target.Call);
			target.method = result.Method;
			return result;
		} else {
			System_EventHandler_GameFramework_Event_GameEventArgs_Event target = new System_EventHandler_GameFramework_Event_GameEventArgs_Event(func, self);
			System.EventHandler<GameFramework.Event.GameEventArgs> result = new System.EventHandler<GameFramework.Event.GameEventArgs>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_System_EventHandler_GameFramework_Event_GameEventArgs(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.EventHandler<GameFramework.Event.GameEventArgs>), L, pos);
	}
	private	void Push_System_EventHandler_GameFramework_Event_GameEventArgs(System.IntPtr L, System.EventHandler<GameFramework.Event.GameEventArgs> o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// LoadAssetSuccessCallback takes four arguments (string, object, float, object). The
	/// do-nothing delegate ignores all of them.
	/// </summary>
	public GameFramework.Resource.LoadAssetSuccessCallback GameFramework_Resource_LoadAssetSuccessCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			GameFramework.Resource.LoadAssetSuccessCallback result = new GameFramework.Resource.LoadAssetSuccessCallback(
				(string param0,object param1,float param2,object param3)=> { 
				}
			);
			return result;
		}
		if(!flag){
			GameFramework_Resource_LoadAssetSuccessCallback_Event target = new GameFramework_Resource_LoadAssetSuccessCallback_Event(func);
			GameFramework.Resource.LoadAssetSuccessCallback result = new GameFramework.Resource.LoadAssetSuccessCallback(target.Call);
			target.method = result.Method;
			return result;
		} else {
			GameFramework_Resource_LoadAssetSuccessCallback_Event target = new GameFramework_Resource_LoadAssetSuccessCallback_Event(func, self);
			GameFramework.Resource.LoadAssetSuccessCallback result = new GameFramework.Resource.LoadAssetSuccessCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_GameFramework_Resource_LoadAssetSuccessCallback(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(GameFramework.Resource.LoadAssetSuccessCallback), L, pos);
	}
	private	void Push_GameFramework_Resource_LoadAssetSuccessCallback(System.IntPtr L, GameFramework.Resource.LoadAssetSuccessCallback o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// The failure callback takes a string, a LoadResourceStatus, a second string and an object;
	/// the do-nothing delegate ignores them.
	/// </summary>
	public GameFramework.Resource.LoadAssetFailureCallback GameFramework_Resource_LoadAssetFailureCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			GameFramework.Resource.LoadAssetFailureCallback result = new GameFramework.Resource.LoadAssetFailureCallback(
				(string param0,GameFramework.Resource.LoadResourceStatus param1,string param2,object param3)=> { 
				}
			);
			return result;
		}
		if(!flag){
			GameFramework_Resource_LoadAssetFailureCallback_Event target = new GameFramework_Resource_LoadAssetFailureCallback_Event(func);
			GameFramework.Resource.LoadAssetFailureCallback result = new GameFramework.Resource.LoadAssetFailureCallback(target.Call);
			target.method = result.Method;
			return result;
		} else {
			GameFramework_Resource_LoadAssetFailureCallback_Event target = new GameFramework_Resource_LoadAssetFailureCallback_Event(func, self);
			GameFramework.Resource.LoadAssetFailureCallback result = new GameFramework.Resource.LoadAssetFailureCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_GameFramework_Resource_LoadAssetFailureCallback(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(GameFramework.Resource.LoadAssetFailureCallback), L, pos);
	}
	private	void Push_GameFramework_Resource_LoadAssetFailureCallback(System.IntPtr L, GameFramework.Resource.LoadAssetFailureCallback o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// The update callback takes a string, a float and an object; the do-nothing delegate ignores
	/// them.
	/// </summary>
	public GameFramework.Resource.LoadAssetUpdateCallback GameFramework_Resource_LoadAssetUpdateCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			GameFramework.Resource.LoadAssetUpdateCallback result = new GameFramework.Resource.LoadAssetUpdateCallback(
				(string param0,float param1,object param2)=> { 
				}
			);
			return result;
		}
		if(!flag){
			GameFramework_Resource_LoadAssetUpdateCallback_Event target = new GameFramework_Resource_LoadAssetUpdateCallback_Event(func);
			GameFramework.Resource.LoadAssetUpdateCallback result = new GameFramework.Resource.LoadAssetUpdateCallback(target.Call);
			target.method = result.Method;
			return result;
		} else {
			GameFramework_Resource_LoadAssetUpdateCallback_Event target = new GameFramework_Resource_LoadAssetUpdateCallback_Event(func, self);
			GameFramework.Resource.LoadAssetUpdateCallback result = new GameFramework.Resource.LoadAssetUpdateCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_GameFramework_Resource_LoadAssetUpdateCallback(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(GameFramework.Resource.LoadAssetUpdateCallback), L, pos);
	}
	private	void Push_GameFramework_Resource_LoadAssetUpdateCallback(System.IntPtr L, GameFramework.Resource.LoadAssetUpdateCallback o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// The dependency callback takes five arguments (string, string, int, int, object); the
	/// do-nothing delegate ignores them.
	/// </summary>
	public GameFramework.Resource.LoadAssetDependencyAssetCallback GameFramework_Resource_LoadAssetDependencyAssetCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			GameFramework.Resource.LoadAssetDependencyAssetCallback result = new GameFramework.Resource.LoadAssetDependencyAssetCallback(
				(string param0,string param1,int param2,int param3,object param4)=> { 
				}
			);
			return result;
		}
		if(!flag){
			GameFramework_Resource_LoadAssetDependencyAssetCallback_Event target = new GameFramework_Resource_LoadAssetDependencyAssetCallback_Event(func);
			GameFramework.Resource.LoadAssetDependencyAssetCallback result = new GameFramework.Resource.LoadAssetDependencyAssetCallback(target.Call);
			target.method = result.Method;
			return result;
		} else {
			GameFramework_Resource_LoadAssetDependencyAssetCallback_Event target = new GameFramework_Resource_LoadAssetDependencyAssetCallback_Event(func, self);
			GameFramework.Resource.LoadAssetDependencyAssetCallback result = new GameFramework.Resource.LoadAssetDependencyAssetCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_GameFramework_Resource_LoadAssetDependencyAssetCallback(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(GameFramework.Resource.LoadAssetDependencyAssetCallback), L, pos);
	}
	private	void Push_GameFramework_Resource_LoadAssetDependencyAssetCallback(System.IntPtr L, GameFramework.Resource.LoadAssetDependencyAssetCallback o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// TrackEntryDelegate takes a single Spine.TrackEntry, which the do-nothing delegate ignores.
	/// </summary>
	public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			Spine.AnimationState.TrackEntryDelegate result = new Spine.AnimationState.TrackEntryDelegate(
				(Spine.TrackEntry param0)=> { 
				}
			);
			return result;
		}
		if(!flag){
			Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func);
			Spine.AnimationState.TrackEntryDelegate result = new Spine.AnimationState.TrackEntryDelegate(target.Call);
			target.method = result.Method;
			return result;
		} else {
			Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func, self);
			Spine.AnimationState.TrackEntryDelegate result = new Spine.AnimationState.TrackEntryDelegate(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_Spine_AnimationState_TrackEntryDelegate(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
	}
	private	void Push_Spine_AnimationState_TrackEntryDelegate(System.IntPtr L, Spine.AnimationState.TrackEntryDelegate o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// OnSuccessDraw takes no arguments, so its do-nothing delegate has the same empty body as the
	/// System.Action one.
	/// </summary>
	public UnityEngine.UI.LuaLineChart.OnSuccessDraw UnityEngine_UI_LuaLineChart_OnSuccessDraw(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			UnityEngine.UI.LuaLineChart.OnSuccessDraw result = new UnityEngine.UI.LuaLineChart.OnSuccessDraw(
				()=> { 
				}
			);
			return result;
		}
		if(!flag){
			UnityEngine_UI_LuaLineChart_OnSuccessDraw_Event target = new UnityEngine_UI_LuaLineChart_OnSuccessDraw_Event(func);
			UnityEngine.UI.LuaLineChart.OnSuccessDraw result = new UnityEngine.UI.LuaLineChart.OnSuccessDraw(target.Call);
			target.method = result.Method;
			return result;
		} else {
			UnityEngine_UI_LuaLineChart_OnSuccessDraw_Event target = new UnityEngine_UI_LuaLineChart_OnSuccessDraw_Event(func, self);
			UnityEngine.UI.LuaLineChart.OnSuccessDraw result = new UnityEngine.UI.LuaLineChart.OnSuccessDraw(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_UnityEngine_UI_LuaLineChart_OnSuccessDraw(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.LuaLineChart.OnSuccessDraw), L, pos);
	}
	private	void Push_UnityEngine_UI_LuaLineChart_OnSuccessDraw(System.IntPtr L, UnityEngine.UI.LuaLineChart.OnSuccessDraw o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// OnLoadItem takes a Transform and an int; the do-nothing delegate ignores both.
	/// </summary>
	public GameFramework.UI.Extension.LoopScrollRect.OnLoadItem GameFramework_UI_Extension_LoopScrollRect_OnLoadItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			GameFramework.UI.Extension.LoopScrollRect.OnLoadItem result = new GameFramework.UI.Extension.LoopScrollRect.OnLoadItem(
				(UnityEngine.Transform param0,int param1)=> { 
				}
			);
			return result;
		}
		if(!flag){
			GameFramework_UI_Extension_LoopScrollRect_OnLoadItem_Event target = new GameFramework_UI_Extension_LoopScrollRect_OnLoadItem_Event(func);
			GameFramework.UI.Extension.LoopScrollRect.OnLoadItem result = new GameFramework.UI.Extension.LoopScrollRect.OnLoadItem(target.Call);
			target.method = result.Method;
			return result;
		} else {
			GameFramework_UI_Extension_LoopScrollRect_OnLoadItem_Event target = new GameFramework_UI_Extension_LoopScrollRect_OnLoadItem_Event(func, self);
			GameFramework.UI.Extension.LoopScrollRect.OnLoadItem result = new GameFramework.UI.Extension.LoopScrollRect.OnLoadItem(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	private	bool Check_GameFramework_UI_Extension_LoopScrollRect_OnLoadItem(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(GameFramework.UI.Extension.LoopScrollRect.OnLoadItem), L, pos);
	}
	private	void Push_GameFramework_UI_Extension_LoopScrollRect_OnLoadItem(System.IntPtr L, GameFramework.UI.Extension.LoopScrollRect.OnLoadItem o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// CreateItemobject takes an int and a UnityAction&lt;GameObject&gt;. The do-nothing delegate
	/// never invokes that callback argument, so a caller waiting on it gets no GameObject.
	/// </summary>
	public ScrollRectList.CreateItemobject ScrollRectList_CreateItemobject(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			ScrollRectList.CreateItemobject result = new ScrollRectList.CreateItemobject(
				(int param0,UnityEngine.Events.UnityAction<UnityEngine.GameObject> param1)=> { 
				}
			);
			return result;
		}
		if(!flag){
			ScrollRectList_CreateItemobject_Event target = new ScrollRectList_CreateItemobject_Event(func);
			ScrollRectList.CreateItemobject result = new ScrollRectList.CreateItemobject(target.Call);
			target.method = result.Method;
			return result;
		} else {
			ScrollRectList_CreateItemobject_Event target = new ScrollRectList_CreateItemobject_Event(func, self);
			ScrollRectList.CreateItemobject result = new ScrollRectList.CreateItemobject(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the Lua value at pos against ScrollRectList.CreateItemobject through TypeChecker.
	/// </summary>
	private	bool Check_ScrollRectList_CreateItemobject(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(ScrollRectList.CreateItemobject), L, pos);
	}
	private	void Push_ScrollRectList_CreateItemobject(System.IntPtr L, ScrollRectList.CreateItemobject o){ 
		LuaInterface.ToLua.Push(L, o);
	}
	/// <summary>
	/// UpdateItem takes an ItemCell and an int; the do-nothing delegate ignores both.
	/// </summary>
	public ScrollRectList.UpdateItem ScrollRectList_UpdateItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag){
		if(func == null){
			ScrollRectList.UpdateItem result = new ScrollRectList.UpdateItem(
				(ItemCell param0,int param1)=> { 
				}
			);
			return result;
		}
		if(!flag){
			ScrollRectList_UpdateItem_Event target = new ScrollRectList_UpdateItem_Event(func);
			ScrollRectList.UpdateItem result = new ScrollRectList.UpdateItem(target.Call);
			target.method = result.Method;
			return result;
		} else {
			ScrollRectList_UpdateItem_Event target = new ScrollRectList_UpdateItem_Event(func, self);
			ScrollRectList.UpdateItem result = new ScrollRectList.UpdateItem(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the Lua value at pos against ScrollRectList.UpdateItem through TypeChecker.
	/// </summary>
	private	bool Check_ScrollRectList_UpdateItem(System.IntPtr L, int pos){ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(ScrollRectList.UpdateItem), L, pos);
	}
	/// <summary>
	/// Pushes the UpdateItem delegate o onto the Lua stack of L through ToLua.Push.
	/// </summary>
	private	void Push_ScrollRectList_UpdateItem(System.IntPtr L, ScrollRectList.UpdateItem o){ 
		LuaInterface.ToLua.Push(L, o);
	}
}

/*
 * Turns Lua functions into typed C# delegates for Unity, Spine, FairyGUI, ScrollRectList and
 * System callback types, and pairs each delegate type with a stack check and a stack push. Each
 * type gets three members that share one shape. A factory takes a LuaFunction, an optional
 * LuaTable and a flag, and returns a delegate bound to a per-type _Event wrapper's Call or
 * CallWithSelf. A Check_ method asks TypeChecker.CheckDelegateType whether the Lua value at a
 * stack index fits that exact delegate type. A Push_ method hands a delegate to ToLua.Push. No
 * state is shared between members, and every factory call with a non-null function builds a fresh
 * wrapper.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
    #region (GAME)
    /// <summary>
    /// Builds a UnityAction&lt;Vector2&gt; that forwards to func. The flag, not whether self is
    /// null, picks the path: flag false ignores self entirely and binds Call, while flag true hands
    /// both func and self to the wrapper and binds CallWithSelf. So a call with self null and flag
    /// true still takes the self path and passes that null into the wrapper.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func never yields a null delegate; the caller gets a working one it can invoke or
        // register as a listener without a null check.
        if(func == null)
        {
            // Takes the Vector2 argument and drops it, so invoking this result with any vector
            // does nothing.
            return (param0) => {};
        }

        if(!flag)
        {
            // The wrapper keeps func; the delegate built next uses the wrapper as its target, so
            // the wrapper, and with it func, stays reachable for as long as the returned delegate
            // is referenced.
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> result = new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(target.Call);
            // Records on the wrapper the MethodInfo that result invokes, here target.Call. This
            // has to come after result is created, because result.Method is read from the finished
            // delegate.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Same steps as the branch above, but the wrapper also receives self and the delegate
            // is bound to CallWithSelf. The MethodInfo stored next is therefore CallWithSelf's,
            // not Call's.
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func,self);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> result = new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Reports whether the Lua value at stack index pos of state L can serve as a
    /// UnityAction&lt;Vector2&gt;. The answer comes wholly from TypeChecker.CheckDelegateType given
    /// this exact closed generic type.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>),L,pos);
    }

    /// <summary>
    /// Pushes o onto the Lua stack of L via ToLua.Push, the opposite direction to the factory
    /// above.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L,UnityEngine.Events.UnityAction<UnityEngine.Vector2> o)
    {
        ToLua.Push(L,o);
    }
    #endregion

    #region (PROJECT)
    /// <summary>
    /// Wraps func as an Action&lt;ScrollFlow_Item&gt; with the same null, flag-false and flag-true
    /// paths as the Vector2 factory. When func is null, the single item argument is accepted and
    /// discarded.
    /// </summary>
    public System.Action<UnityEngine.UI.Extension.ScrollFlow_Item> System_Action_UnityEngine_UI_Extension_ScrollFlow_Item(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            return (param0) => {};
        }

        if(!flag)
        {
            // Without the flag, self is never stored, so the Lua function is called through Call
            // only.
            DelegateFactory.System_Action_UnityEngine_UI_Extension_ScrollFlow_Item_Event target = new DelegateFactory.System_Action_UnityEngine_UI_Extension_ScrollFlow_Item_Event(func);
            System.Action<UnityEngine.UI.Extension.ScrollFlow_Item> result = new System.Action<UnityEngine.UI.Extension.ScrollFlow_Item>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With the flag, the wrapper stores self next to func, and the delegate goes through
            // CallWithSelf.
            DelegateFactory.System_Action_UnityEngine_UI_Extension_ScrollFlow_Item_Event target = new DelegateFactory.System_Action_UnityEngine_UI_Extension_ScrollFlow_Item_Event(func,self);
            System.Action<UnityEngine.UI.Extension.ScrollFlow_Item> result = new System.Action<UnityEngine.UI.Extension.ScrollFlow_Item>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Matches only Action&lt;ScrollFlow_Item&gt; itself; the typeof argument fixes both the
    /// generic definition and its single type argument.
    /// </summary>
    bool Check_System_Action_UnityEngine_UI_Extension_ScrollFlow_Item(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.UI.Extension.ScrollFlow_Item>),L,pos);
    }

    /// <summary>
    /// Pushes the action unchanged; ToLua.Push receives the delegate exactly as given.
    /// </summary>
    void Push_System_Action_UnityEngine_UI_Extension_ScrollFlow_Item(IntPtr L,System.Action<UnityEngine.UI.Extension.ScrollFlow_Item> o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Produces a two-argument Action&lt;Transform, int&gt; from func, choosing Call or
    /// CallWithSelf from the flag.
    /// </summary>
    public System.Action<UnityEngine.Transform, int> System_Action_UnityEngine_Transform_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The empty lambda takes both parameters and ignores them, so calling the result with
            // any transform and, for example, 3 has no effect.
            return (param0, param1) => {};
        }

        if(!flag)
        {
            // Flag false: the wrapper keeps only func, and the delegate binds to its Call.
            DelegateFactory.System_Action_UnityEngine_Transform_int_Event target = new DelegateFactory.System_Action_UnityEngine_Transform_int_Event(func);
            System.Action<UnityEngine.Transform, int> result = new System.Action<UnityEngine.Transform, int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the wrapper keeps func and self, and the delegate binds to CallWithSelf.
            DelegateFactory.System_Action_UnityEngine_Transform_int_Event target = new DelegateFactory.System_Action_UnityEngine_Transform_int_Event(func,self);
            System.Action<UnityEngine.Transform, int> result = new System.Action<UnityEngine.Transform, int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// The type arguments count in order here: Action&lt;Transform, int&gt; and Action&lt;int,
    /// Transform&gt; are distinct types to typeof, so only the former is checked for.
    /// </summary>
    bool Check_System_Action_UnityEngine_Transform_int(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Transform, int>),L,pos);
    }

    /// <summary>
    /// Pushes the two-argument action onto L as-is.
    /// </summary>
    void Push_System_Action_UnityEngine_Transform_int(IntPtr L,System.Action<UnityEngine.Transform, int> o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Builds an Action&lt;GameObject, int&gt; over func; it differs from the Transform factory
    /// only in its first argument type and its wrapper class.
    /// </summary>
    public System.Action<UnityEngine.GameObject, int> System_Action_UnityEngine_GameObject_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Both arguments are dropped when there is no Lua function, so the result is a
            // do-nothing action rather than null.
            return (param0, param1) => {};
        }

        if(!flag)
        {
            // Plain path: the wrapper holds func, and the delegate calls through Call.
            DelegateFactory.System_Action_UnityEngine_GameObject_int_Event target = new DelegateFactory.System_Action_UnityEngine_GameObject_int_Event(func);
            System.Action<UnityEngine.GameObject, int> result = new System.Action<UnityEngine.GameObject, int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: the wrapper holds func and self, and the delegate calls through
            // CallWithSelf.
            DelegateFactory.System_Action_UnityEngine_GameObject_int_Event target = new DelegateFactory.System_Action_UnityEngine_GameObject_int_Event(func,self);
            System.Action<UnityEngine.GameObject, int> result = new System.Action<UnityEngine.GameObject, int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Tests the stack slot at pos against Action&lt;GameObject, int&gt; only.
    /// </summary>
    bool Check_System_Action_UnityEngine_GameObject_int(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, int>),L,pos);
    }

    /// <summary>
    /// Hands the GameObject action to ToLua.Push for the Lua side.
    /// </summary>
    void Push_System_Action_UnityEngine_GameObject_int(IntPtr L,System.Action<UnityEngine.GameObject, int> o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Makes a Spine.Unity.UpdateBonesDelegate from func. The empty-bodied one-parameter lambda in
    /// the null case compiles only because this delegate takes one argument and returns nothing.
    /// </summary>
    public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Fallback with no Lua function: the single argument is ignored, and nothing happens
            // when the delegate runs.
            return (param0) => {};
        }

        if(!flag)
        {
            // The flag is false, so self is not passed in and Call is the bound method.
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate result = new Spine.Unity.UpdateBonesDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The flag is true, so self is kept and CallWithSelf is the bound method.
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func,self);
            Spine.Unity.UpdateBonesDelegate result = new Spine.Unity.UpdateBonesDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Delegates the whole test to TypeChecker.CheckDelegateType with the Spine UpdateBonesDelegate
    /// type.
    /// </summary>
    bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate),L,pos);
    }

    /// <summary>
    /// Pushes the Spine delegate without conversion on the C# side.
    /// </summary>
    void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L,Spine.Unity.UpdateBonesDelegate o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Creates the nested SkeletonRenderer.InstructionDelegate over func. Like the other factories,
    /// the result's behaviour depends only on func being null and on flag.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // One ignored parameter and no return value; this is the delegate the caller receives
            // when func is null.
            return (param0) => {};
        }

        if(!flag)
        {
            // Builds the func-only wrapper and binds its Call.
            DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Builds the func-and-self wrapper and binds its CallWithSelf.
            DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func,self);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos against the nested InstructionDelegate type, named through its
    /// enclosing SkeletonRenderer class.
    /// </summary>
    bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate),L,pos);
    }

    /// <summary>
    /// Pushes the instruction delegate onto the Lua stack.
    /// </summary>
    void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L,Spine.Unity.SkeletonRenderer.InstructionDelegate o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Converts func to a Spine.Unity.MeshGeneratorDelegate using the same two-path scheme.
    /// </summary>
    public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Without a Lua function, the generator delegate accepts its one argument and does
            // nothing with it.
            return (param0) => {};
        }

        if(!flag)
        {
            // Func-only wrapper; the delegate routes to Call.
            DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func);
            Spine.Unity.MeshGeneratorDelegate result = new Spine.Unity.MeshGeneratorDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Wrapper with self; the delegate routes to CallWithSelf, and the MethodInfo stored
            // next matches that choice.
            DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func,self);
            Spine.Unity.MeshGeneratorDelegate result = new Spine.Unity.MeshGeneratorDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Answers whether slot pos holds something usable as a MeshGeneratorDelegate.
    /// </summary>
    bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate),L,pos);
    }

    /// <summary>
    /// Sends the mesh generator delegate to Lua through ToLua.Push.
    /// </summary>
    void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L,Spine.Unity.MeshGeneratorDelegate o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Turns func into SkeletonRenderer.SkeletonRendererDelegate, another nested Spine delegate
    /// with one argument and no return value.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Empty one-argument body stands in for a missing Lua function.
            return (param0) => {};
        }

        if(!flag)
        {
            // Without self, Call is used and the wrapper sees func alone.
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With self, the wrapper gets both references, and CallWithSelf is used.
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func,self);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for SkeletonRendererDelegate at stack index pos.
    /// </summary>
    bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate),L,pos);
    }

    /// <summary>
    /// Pushes the SkeletonRendererDelegate onto L.
    /// </summary>
    void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L,Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Builds a Func&lt;string, bool&gt; predicate from func. This is one of the factories whose
    /// delegate returns a value, so the null case has to produce one too.
    /// </summary>
    public System.Func<System.String, System.Boolean> System_Func_string_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no Lua function, every string is rejected: for example, result("abc") and
            // result(null) both return false.
            return (param0) => { return false; };
        }

        if(!flag)
        {
            // The wrapper's Call must return bool for this constructor to compile, so the value
            // comes back from the Lua side through it.
            DelegateFactory.System_Func_string_bool_Event target = new DelegateFactory.System_Func_string_bool_Event(func);
            System.Func<System.String, System.Boolean> result = new System.Func<System.String, System.Boolean>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self variant binds CallWithSelf, which likewise has to return bool.
            DelegateFactory.System_Func_string_bool_Event target = new DelegateFactory.System_Func_string_bool_Event(func,self);
            System.Func<System.String, System.Boolean> result = new System.Func<System.String, System.Boolean>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Matches Func&lt;string, bool&gt; exactly; a Func&lt;object, bool&gt; is a different type to
    /// this check.
    /// </summary>
    bool Check_System_Func_string_bool(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.String, System.Boolean>),L,pos);
    }

    /// <summary>
    /// Pushes the predicate onto the Lua stack.
    /// </summary>
    void Push_System_Func_string_bool(IntPtr L,System.Func<System.String, System.Boolean> o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Wraps func as Spine.AnimationState.TrackEntryEventDelegate, a two-argument delegate with no
    /// return value.
    /// </summary>
    public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Both arguments are discarded when func is null, so the result can be invoked safely
            // as a no-op.
            return (param0, param1) => {};
        }

        if(!flag)
        {
            // Without the flag, the delegate is bound to Call on a wrapper holding func.
            DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func);
            Spine.AnimationState.TrackEntryEventDelegate result = new Spine.AnimationState.TrackEntryEventDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With the flag, the delegate is bound to CallWithSelf on a wrapper that also holds
            // self.
            DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func,self);
            Spine.AnimationState.TrackEntryEventDelegate result = new Spine.AnimationState.TrackEntryEventDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks slot pos against the nested TrackEntryEventDelegate type.
    /// </summary>
    bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate),L,pos);
    }

    /// <summary>
    /// Pushes the track-entry event delegate onto L.
    /// </summary>
    void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L,Spine.AnimationState.TrackEntryEventDelegate o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Creates a ScrollRectList.DeleteItemobject from func; the delegate takes one argument and
    /// returns nothing.
    /// </summary>
    public ScrollRectList.DeleteItemobject ScrollRectList_DeleteItemobject(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // A missing function gives a delegate that ignores its one argument.
            return (param0) => {};
        }

        if(!flag)
        {
            // Flag false path: Call on a func-only wrapper.
            DelegateFactory.ScrollRectList_DeleteItemobject_Event target = new DelegateFactory.ScrollRectList_DeleteItemobject_Event(func);
            ScrollRectList.DeleteItemobject result = new ScrollRectList.DeleteItemobject(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true path: CallWithSelf on a wrapper that also keeps self.
            DelegateFactory.ScrollRectList_DeleteItemobject_Event target = new DelegateFactory.ScrollRectList_DeleteItemobject_Event(func,self);
            ScrollRectList.DeleteItemobject result = new ScrollRectList.DeleteItemobject(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Reports whether the Lua value at pos fits ScrollRectList.DeleteItemobject.
    /// </summary>
    bool Check_ScrollRectList_DeleteItemobject(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ScrollRectList.DeleteItemobject),L,pos);
    }

    /// <summary>
    /// Pushes the delete callback onto the Lua stack.
    /// </summary>
    void Push_ScrollRectList_DeleteItemobject(IntPtr L,ScrollRectList.DeleteItemobject o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Builds the parameterless ScrollRectList.InitAfter callback from func.
    /// </summary>
    public ScrollRectList.InitAfter ScrollRectList_InitAfter(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Zero-argument no-op; invoking it when func was null does nothing.
            return () => {};
        }

        if(!flag)
        {
            // The wrapper's Call must take no arguments to match InitAfter.
            DelegateFactory.ScrollRectList_InitAfter_Event target = new DelegateFactory.ScrollRectList_InitAfter_Event(func);
            ScrollRectList.InitAfter result = new ScrollRectList.InitAfter(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // CallWithSelf likewise takes no C# arguments; self comes from the wrapper, not from
            // the caller.
            DelegateFactory.ScrollRectList_InitAfter_Event target = new DelegateFactory.ScrollRectList_InitAfter_Event(func,self);
            ScrollRectList.InitAfter result = new ScrollRectList.InitAfter(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for InitAfter at stack index pos.
    /// </summary>
    bool Check_ScrollRectList_InitAfter(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ScrollRectList.InitAfter),L,pos);
    }

    /// <summary>
    /// Sends InitAfter to Lua unchanged.
    /// </summary>
    void Push_ScrollRectList_InitAfter(IntPtr L,ScrollRectList.InitAfter o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Builds ScrollRectList.ISsynchysis, a two-argument delegate that returns bool.
    /// </summary>
    public ScrollRectList.ISsynchysis ScrollRectList_ISsynchysis(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Both arguments are ignored and the answer is false, so a missing Lua function makes
            // every call report false.
            return (param0, param1) => { return false; };
        }

        if(!flag)
        {
            // Func-only wrapper whose Call supplies the bool result.
            DelegateFactory.ScrollRectList_ISsynchysis_Event target = new DelegateFactory.ScrollRectList_ISsynchysis_Event(func);
            ScrollRectList.ISsynchysis result = new ScrollRectList.ISsynchysis(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self-carrying wrapper whose CallWithSelf supplies the bool result.
            DelegateFactory.ScrollRectList_ISsynchysis_Event target = new DelegateFactory.ScrollRectList_ISsynchysis_Event(func,self);
            ScrollRectList.ISsynchysis result = new ScrollRectList.ISsynchysis(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against the ISsynchysis delegate type.
    /// </summary>
    bool Check_ScrollRectList_ISsynchysis(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ScrollRectList.ISsynchysis),L,pos);
    }

    /// <summary>
    /// Pushes the ISsynchysis delegate onto L.
    /// </summary>
    void Push_ScrollRectList_ISsynchysis(IntPtr L,ScrollRectList.ISsynchysis o)
    {
        ToLua.Push(L,o);
    }

    #endregion

    #region (GLOBAL)
    /// <summary>
    /// Makes a FairyGUI.EventCallback1, the one-argument FairyGUI callback, from func.
    /// </summary>
    public FairyGUI.EventCallback1 FairyGUI_EventCallback1(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The single argument is dropped, so a null func gives a listener that reacts to
            // nothing.
            return (param0) => {};
        }

        if(!flag)
        {
            // Without self, the callback enters Lua through Call.
            DelegateFactory.FairyGUI_EventCallback1_Event target = new DelegateFactory.FairyGUI_EventCallback1_Event(func);
            FairyGUI.EventCallback1 result = new FairyGUI.EventCallback1(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With self, the callback enters Lua through CallWithSelf, and the wrapper supplies
            // self on each call.
            DelegateFactory.FairyGUI_EventCallback1_Event target = new DelegateFactory.FairyGUI_EventCallback1_Event(func,self);
            FairyGUI.EventCallback1 result = new FairyGUI.EventCallback1(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Tests slot pos against FairyGUI.EventCallback1.
    /// </summary>
    bool Check_FairyGUI_EventCallback1(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FairyGUI.EventCallback1),L,pos);
    }

    /// <summary>
    /// Pushes EventCallback1 onto the Lua stack.
    /// </summary>
    void Push_FairyGUI_EventCallback1(IntPtr L,FairyGUI.EventCallback1 o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Makes the parameterless FairyGUI.EventCallback0 from func.
    /// </summary>
    public FairyGUI.EventCallback0 FairyGUI_EventCallback0(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // No arguments and no effect when func is null.
            return () => {};
        }

        if(!flag)
        {
            // Func-only wrapper bound through Call.
            DelegateFactory.FairyGUI_EventCallback0_Event target = new DelegateFactory.FairyGUI_EventCallback0_Event(func);
            FairyGUI.EventCallback0 result = new FairyGUI.EventCallback0(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Func-and-self wrapper bound through CallWithSelf.
            DelegateFactory.FairyGUI_EventCallback0_Event target = new DelegateFactory.FairyGUI_EventCallback0_Event(func,self);
            FairyGUI.EventCallback0 result = new FairyGUI.EventCallback0(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks for EventCallback0, a separate type from EventCallback1, so a value matching one is
    /// tested independently of the other.
    /// </summary>
    bool Check_FairyGUI_EventCallback0(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FairyGUI.EventCallback0),L,pos);
    }

    /// <summary>
    /// Pushes EventCallback0 onto L.
    /// </summary>
    void Push_FairyGUI_EventCallback0(IntPtr L,FairyGUI.EventCallback0 o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Converts func into a FairyGUI.ListItemRenderer, which takes two arguments and returns
    /// nothing.
    /// </summary>
    public FairyGUI.ListItemRenderer FairyGUI_ListItemRenderer(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Both renderer arguments are ignored when there is no Lua function.
            return (param0, param1) => {};
        }

        if(!flag)
        {
            // Plain wrapper whose Call receives both renderer arguments.
            DelegateFactory.FairyGUI_ListItemRenderer_Event target = new DelegateFactory.FairyGUI_ListItemRenderer_Event(func);
            FairyGUI.ListItemRenderer result = new FairyGUI.ListItemRenderer(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Wrapper with self whose CallWithSelf receives both renderer arguments.
            DelegateFactory.FairyGUI_ListItemRenderer_Event target = new DelegateFactory.FairyGUI_ListItemRenderer_Event(func,self);
            FairyGUI.ListItemRenderer result = new FairyGUI.ListItemRenderer(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for ListItemRenderer at pos.
    /// </summary>
    bool Check_FairyGUI_ListItemRenderer(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FairyGUI.ListItemRenderer),L,pos);
    }

    /// <summary>
    /// Pushes the list item renderer onto the Lua stack.
    /// </summary>
    void Push_FairyGUI_ListItemRenderer(IntPtr L,FairyGUI.ListItemRenderer o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Converts func into a FairyGUI.ListItemProvider, a one-argument delegate that returns a
    /// reference-typed value.
    /// </summary>
    public FairyGUI.ListItemProvider FairyGUI_ListItemProvider(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Returns null for any argument, so code using a provider built from a null func gets
            // null back on every call.
            return (param0) => { return null; };
        }

        if(!flag)
        {
            // Call on a func-only wrapper returns the provider's value.
            DelegateFactory.FairyGUI_ListItemProvider_Event target = new DelegateFactory.FairyGUI_ListItemProvider_Event(func);
            FairyGUI.ListItemProvider result = new FairyGUI.ListItemProvider(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // CallWithSelf on a func-and-self wrapper returns the provider's value.
            DelegateFactory.FairyGUI_ListItemProvider_Event target = new DelegateFactory.FairyGUI_ListItemProvider_Event(func,self);
            FairyGUI.ListItemProvider result = new FairyGUI.ListItemProvider(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks whether pos holds a ListItemProvider-compatible value.
    /// </summary>
    bool Check_FairyGUI_ListItemProvider(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FairyGUI.ListItemProvider),L,pos);
    }

    /// <summary>
    /// Pushes the provider delegate onto L.
    /// </summary>
    void Push_FairyGUI_ListItemProvider(IntPtr L,FairyGUI.ListItemProvider o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Builds the parameterless FairyGUI.PlayCompleteCallback over func.
    /// </summary>
    public FairyGUI.PlayCompleteCallback FairyGUI_PlayCompleteCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // When func is null, completion is observed by a callback that does nothing.
            return () => {};
        }

        if(!flag)
        {
            // No self: the callback goes through Call.
            DelegateFactory.FairyGUI_PlayCompleteCallback_Event target = new DelegateFactory.FairyGUI_PlayCompleteCallback_Event(func);
            FairyGUI.PlayCompleteCallback result = new FairyGUI.PlayCompleteCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With self: the callback goes through CallWithSelf.
            DelegateFactory.FairyGUI_PlayCompleteCallback_Event target = new DelegateFactory.FairyGUI_PlayCompleteCallback_Event(func,self);
            FairyGUI.PlayCompleteCallback result = new FairyGUI.PlayCompleteCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for PlayCompleteCallback at stack index pos.
    /// </summary>
    bool Check_FairyGUI_PlayCompleteCallback(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FairyGUI.PlayCompleteCallback),L,pos);
    }

    /// <summary>
    /// Pushes the completion callback onto the Lua stack.
    /// </summary>
    void Push_FairyGUI_PlayCompleteCallback(IntPtr L,FairyGUI.PlayCompleteCallback o)
    {
        ToLua.Push(L,o);
    }

    /// <summary>
    /// Builds the parameterless FairyGUI.TransitionHook from func; it has the same shape as
    /// PlayCompleteCallback but is a distinct delegate type.
    /// </summary>
    public FairyGUI.TransitionHook FairyGUI_TransitionHook(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if(func == null)
        {
            // A missing Lua function becomes a hook that does nothing when fired.
            return () => {};
        }

        if(!flag)
        {
            // Flag false: a func-only wrapper and its Call.
            DelegateFactory.FairyGUI_TransitionHook_Event target = new DelegateFactory.FairyGUI_TransitionHook_Event(func);
            FairyGUI.TransitionHook result = new FairyGUI.TransitionHook(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: a wrapper holding self and its CallWithSelf.
            DelegateFactory.FairyGUI_TransitionHook_Event target = new DelegateFactory.FairyGUI_TransitionHook_Event(func,self);
            FairyGUI.TransitionHook result = new FairyGUI.TransitionHook(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks slot pos against TransitionHook specifically.
    /// </summary>
    bool Check_FairyGUI_TransitionHook(IntPtr L,int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FairyGUI.TransitionHook),L,pos);
    }

    /// <summary>
    /// Pushes the transition hook onto L.
    /// </summary>
    void Push_FairyGUI_TransitionHook(IntPtr L,FairyGUI.TransitionHook o)
    {
        ToLua.Push(L,o);
    }

    #endregion
}

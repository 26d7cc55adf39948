/*
 * Wraps Lua functions as typed C# delegates for a fixed set of Unity and GameFramework callback
 * signatures, and gives each signature a matching type check and push helper. These members belong
 * to the partial class DelegateFactory, and the delegate types come in groups of three. The
 * factory method picks one of three delegates: a do-nothing stub when func is null, a wrapper
 * built from func alone when flag is false, or a wrapper built from func plus self when flag is
 * true. The Check method asks TypeChecker whether a value on the Lua side fits the delegate type,
 * and the Push method hands a delegate to ToLua.Push. No state is shared between calls, since
 * every factory call creates its own wrapper object.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a PCMSetPositionCallback from a Lua function. Every factory below makes the same
    /// three-way choice on func and flag, and they differ only in the delegate type and the wrapper
    /// type.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func returns before self or flag is read. The caller gets a stub it can invoke
        // instead of null, so it needs no null check of its own.
        if (func == null)
        {
            // The stub accepts the single argument and discards it.
            UnityEngine.AudioClip.PCMSetPositionCallback fn = (param0) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            // When flag is false, the wrapper is built from func alone, so any self that was
            // passed in is ignored on this path.
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            // The method group conversion binds d to Call on this particular wrapper instance. Two
            // delegates made from the same func therefore have different targets and do not
            // compare equal, which matters when one is removed from an event.
            UnityEngine.AudioClip.PCMSetPositionCallback d = target.Call;
            // d.Method is the MethodInfo of the bound Call. It is read from d, so this line must
            // come after the binding, and it runs before d is returned, so the wrapper already
            // holds it when a caller first receives the delegate.
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the two-argument constructor is used so that self is kept
            // alongside func. Self is passed on exactly as given, even when it is null.
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            // Binding CallWithSelf instead of Call is the only other difference from the
            // flag-false branch.
            UnityEngine.AudioClip.PCMSetPositionCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Hands the Type of PCMSetPositionCallback, with L and pos, to TypeChecker.CheckDelegateType
    /// and returns its answer unchanged.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }

    /// <summary>
    /// Forwards o to ToLua.Push without any conversion or null handling of its own.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a ReapplyDrivenProperties delegate with the same null, flag-false and flag-true
    /// choice as the factory above.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores its one argument.
            UnityEngine.RectTransform.ReapplyDrivenProperties fn = (param0) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            // Here func alone goes into the wrapper, and the unused self is dropped.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // For example, with func F, self T and flag true, the wrapper holds F and T, d wraps
            // target.CallWithSelf, and target.method becomes the MethodInfo of CallWithSelf on
            // this wrapper type.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// The check is keyed on typeof(ReapplyDrivenProperties). It succeeds only as far as
    /// TypeChecker accepts that exact type at pos.
    /// </summary>
    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }

    /// <summary>
    /// Push counterpart for ReapplyDrivenProperties, again only delegating to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a WillRenderCanvases delegate, which is the only parameterless delegate type in this
    /// file.
    /// </summary>
    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Because the delegate takes no arguments, the stub lambda has an empty parameter
            // list. It still returns a real delegate, so a null func never reaches the caller as
            // null.
            UnityEngine.Canvas.WillRenderCanvases fn = () =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            // The wrapper's Call must itself take no parameters, or the method group conversion on
            // the next line would not compile against WillRenderCanvases.
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
            UnityEngine.Canvas.WillRenderCanvases d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // The flag-true path still builds a fresh wrapper per call, holding func and self
            // together.
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
            UnityEngine.Canvas.WillRenderCanvases d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks position pos against the WillRenderCanvases type.
    /// </summary>
    private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }

    private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DecryptResourceCallback, which has seven parameters and, unlike the other delegates
    /// here except OnValidateInput, returns a value.
    /// </summary>
    public GameFramework.Resource.DecryptResourceCallback GameFramework_Resource_DecryptResourceCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Each of the seven arguments is accepted and ignored.
            GameFramework.Resource.DecryptResourceCallback fn = (param0, param1, param2, param3, param4, param5, param6) =>
            {
                // A stub for a delegate with a return value has to produce something, so it gives
                // null for any input. A caller that gets this stub from a null func therefore
                // receives null as the result.
                return null;
            };

            return fn;
        }
        else if (!flag)
        {
            // With flag false, the result comes from whatever target.Call produces for func, with
            // no default value substituted here.
            GameFramework_Resource_DecryptResourceCallback_Event target = new GameFramework_Resource_DecryptResourceCallback_Event(func);
            GameFramework.Resource.DecryptResourceCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            GameFramework_Resource_DecryptResourceCallback_Event target = new GameFramework_Resource_DecryptResourceCallback_Event(func, self);
            GameFramework.Resource.DecryptResourceCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the seven-parameter DecryptResourceCallback signature.
    /// </summary>
    private bool Check_GameFramework_Resource_DecryptResourceCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GameFramework.Resource.DecryptResourceCallback), L, pos);
    }

    private void Push_GameFramework_Resource_DecryptResourceCallback(IntPtr L, GameFramework.Resource.DecryptResourceCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// The five GameFrameworkAction factories from here on all take NetworkChannel as their first
    /// type argument. Their remaining type arguments differ, so each is a distinct delegate type
    /// with its own wrapper class, and none can stand in for another.
    /// </summary>
    public GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object> GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub takes the channel and the object argument and does nothing with either.
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object> fn = (param0, param1) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            // The wrapper type is named after the full type-argument list, so it stays paired with
            // exactly this closed generic delegate.
            GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_object_Event target = new GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_object_Event(func);
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_object_Event target = new GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_object_Event(func, self);
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_object(IntPtr L, int pos)
    {
        // typeof names the closed generic with both type arguments. That is what separates this
        // check from the single-argument NetworkChannel check below.
        return TypeChecker.CheckDelegateType(typeof(GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object>), L, pos);
    }

    private void Push_GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_object(IntPtr L, GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Single-argument variant: only the NetworkChannel is passed through.
    /// </summary>
    public GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel> GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The one-parameter stub ignores the channel it receives.
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel> fn = (param0) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            // The same func can be given to several of these factories, and each call yields an
            // independent wrapper and delegate.
            GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_Event target = new GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_Event(func);
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_Event target = new GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_Event(func, self);
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel(IntPtr L, int pos)
    {
        // Differs from the previous check only in the type-argument count of the typeof
        // expression.
        return TypeChecker.CheckDelegateType(typeof(GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel>), L, pos);
    }

    private void Push_GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel(IntPtr L, GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Three-argument variant with NetworkChannel, int and object.
    /// </summary>
    public GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int, object> GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub accepts all three arguments and returns without using them.
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int, object> fn = (param0, param1, param2) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_object_Event target = new GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_object_Event(func);
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int, object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // self goes into the wrapper beside func. Whether self is used at invocation is up to
            // CallWithSelf.
            GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_object_Event target = new GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_object_Event(func, self);
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int, object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_object(IntPtr L, int pos)
    {
        // Check keyed on the NetworkChannel, int, object signature.
        return TypeChecker.CheckDelegateType(typeof(GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int, object>), L, pos);
    }

    private void Push_GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_object(IntPtr L, GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int, object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-argument variant with NetworkChannel and int. It is a different delegate type from the
    /// three-argument one above even though it shares the first two type arguments.
    /// </summary>
    public GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int> GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The two-parameter stub does nothing.
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int> fn = (param0, param1) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_Event target = new GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_Event(func);
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_Event target = new GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int_Event(func, self);
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int(IntPtr L, int pos)
    {
        // Check for the NetworkChannel, int pairing only.
        return TypeChecker.CheckDelegateType(typeof(GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int>), L, pos);
    }

    private void Push_GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_int(IntPtr L, GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Variant whose last two type arguments are NetworkErrorCode and string.
    /// </summary>
    public GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, GameFramework.Network.NetworkErrorCode, string> GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_GameFramework_Network_NetworkErrorCode_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub drops the channel, the error code and the string alike.
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, GameFramework.Network.NetworkErrorCode, string> fn = (param0, param1, param2) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            // The wrapper keeps func for Call, and target.method records which method d wraps.
            GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_GameFramework_Network_NetworkErrorCode_string_Event target = new GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_GameFramework_Network_NetworkErrorCode_string_Event(func);
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, GameFramework.Network.NetworkErrorCode, string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_GameFramework_Network_NetworkErrorCode_string_Event target = new GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_GameFramework_Network_NetworkErrorCode_string_Event(func, self);
            GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, GameFramework.Network.NetworkErrorCode, string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_GameFramework_Network_NetworkErrorCode_string(IntPtr L, int pos)
    {
        // Check for the NetworkChannel, NetworkErrorCode, string signature.
        return TypeChecker.CheckDelegateType(typeof(GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, GameFramework.Network.NetworkErrorCode, string>), L, pos);
    }

    private void Push_GameFramework_GameFrameworkAction_GameFramework_Network_NetworkManager_NetworkChannel_GameFramework_Network_NetworkErrorCode_string(IntPtr L, GameFramework.GameFrameworkAction<GameFramework.Network.NetworkManager.NetworkChannel, GameFramework.Network.NetworkErrorCode, string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a TimerTrigger delegate, which takes two arguments and returns nothing.
    /// </summary>
    public GameFramework.Timer.TimerTrigger GameFramework_Timer_TimerTrigger(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are ignored by the stub.
            GameFramework.Timer.TimerTrigger fn = (param0, param1) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            GameFramework_Timer_TimerTrigger_Event target = new GameFramework_Timer_TimerTrigger_Event(func);
            GameFramework.Timer.TimerTrigger d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Like every flag-true branch, this one creates a new wrapper per call, so delegates
            // are never reused across calls.
            GameFramework_Timer_TimerTrigger_Event target = new GameFramework_Timer_TimerTrigger_Event(func, self);
            GameFramework.Timer.TimerTrigger d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_GameFramework_Timer_TimerTrigger(IntPtr L, int pos)
    {
        // Type check for TimerTrigger.
        return TypeChecker.CheckDelegateType(typeof(GameFramework.Timer.TimerTrigger), L, pos);
    }

    private void Push_GameFramework_Timer_TimerTrigger(IntPtr L, GameFramework.Timer.TimerTrigger o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// The four UnityAction factories that follow differ only in their single type argument: bool,
    /// float, string and int.
    /// </summary>
    public UnityEngine.Events.UnityAction<bool> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub takes the bool and discards it.
            UnityEngine.Events.UnityAction<bool> fn = (param0) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
            UnityEngine.Events.UnityAction<bool> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func, self);
            UnityEngine.Events.UnityAction<bool> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos)
    {
        // The closed UnityAction<bool> type is checked, so the checks for the float, string and
        // int versions below are separate checks.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<bool>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityEngine.Events.UnityAction<bool> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnValidateInput delegate, which takes three arguments and returns a char.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // All three arguments, including the character being validated, are ignored.
            UnityEngine.UI.InputField.OnValidateInput fn = (param0, param1, param2) =>
            {
                // The stub always yields the null character instead of returning the incoming
                // character unchanged.
                return '\0';
            };

            return fn;
        }
        else if (!flag)
        {
            // With flag false, the char returned to the caller is whatever the wrapper's Call
            // produces.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        // Type check for the OnValidateInput signature.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }

    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UnityAction&lt;float&gt; factory, built on the same pattern as the bool one.
    /// </summary>
    public UnityEngine.Events.UnityAction<float> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores the float.
            UnityEngine.Events.UnityAction<float> fn = (param0) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
            UnityEngine.Events.UnityAction<float> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Example with flag true: the wrapper stores func and self, d is CallWithSelf, and
            // target.method is that method's MethodInfo.
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
            UnityEngine.Events.UnityAction<float> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
    {
        // Checks pos against UnityAction<float> specifically.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<float>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<float> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UnityAction&lt;string&gt; factory.
    /// </summary>
    public UnityEngine.Events.UnityAction<string> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub does not read the string, so a null string argument is harmless to it.
            UnityEngine.Events.UnityAction<string> fn = (param0) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            // Only func reaches the wrapper on this branch.
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
            UnityEngine.Events.UnityAction<string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
            UnityEngine.Events.UnityAction<string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
    {
        // Check for UnityAction<string>.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<string>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UnityAction&lt;int&gt; factory, the last one in this group.
    /// </summary>
    public UnityEngine.Events.UnityAction<int> UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The int argument is discarded by the stub.
            UnityEngine.Events.UnityAction<int> fn = (param0) =>
            {
            };

            return fn;
        }
        else if (!flag)
        {
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // As in every flag-true branch, the wrapper receives both func and self before
            // CallWithSelf is bound.
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func, self);
            UnityEngine.Events.UnityAction<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_int(IntPtr L, int pos)
    {
        // Check for the closed UnityAction<int> type.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<int>), L, pos);
    }

    /// <summary>
    /// Pushes a UnityAction&lt;int&gt;, delegating entirely to ToLua.Push like every other Push
    /// helper here.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityEngine.Events.UnityAction<int> o)
    {
        ToLua.Push(L, o);
    }
}

/*
 * Turns Lua functions into typed C# delegates for DOTween getter, setter and callback types and
 * for several UnityEngine callback types, and checks and pushes those delegate types on a Lua
 * stack. Each delegate type gets three members: a public factory, a private Check_ method that
 * validates a stack slot, and a private Push_ method that puts a delegate onto the stack. Every
 * factory takes the same path. A null function yields a stub delegate that does nothing or returns
 * a default. Otherwise the flag picks which wrapper constructor runs and which wrapper method the
 * delegate is bound to. The delegate's MethodInfo is then stored back on the wrapper before the
 * delegate is returned.
 */
using LuaInterface;
using System;


public partial class DelegateFactory
{
/* export function */
/* export by DG.Tweening.Core.DOGetter<UnityEngine.Vector4> */
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        // With a null func the factory still returns a usable, non-null delegate, so callers never
        // need to test the result for null. Otherwise a new wrapper object is created on each call
        // and the returned delegate is bound to one of its instance methods, so two calls with the
        // same LuaFunction give two distinct delegates.
        if (func == null)
        {
            // The stub returns default(Vector4), which is (0, 0, 0, 0); a tween reading its start
            // value through this getter starts from the zero vector.
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> tmp = delegate()
            {
                return default(UnityEngine.Vector4);
            };

            return tmp;
        }

        // The flag alone picks the branch: false binds to Call and builds the wrapper from func
        // only, so self is never passed on; true binds to CallWithSelf and also hands self to the
        // wrapper.
        if (!flag)
        {
            // Only func reaches the wrapper here, so a self table supplied alongside flag false is
            // dropped.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            // Converting the method group target.Call creates a delegate whose Target is this
            // wrapper, so the wrapper and the func it holds stay reachable for as long as the
            // delegate is referenced.
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = target.Call;
            // Delegate.Method gives the MethodInfo of the bound wrapper method, here Call, and the
            // wrapper keeps it in its method field; this step needs result to exist first, which
            // is why it follows the conversion rather than preceding it.
            target.method = result.Method;
            return result;
        }
        else
        {
            // The two-argument constructor receives both func and self; self may itself be null,
            // since nothing here checks it.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
            // Same binding as the other branch, but to CallWithSelf, so the stored MethodInfo
            // names that method instead of Call.
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Passes the exact closed generic type DOGetter&lt;Vector4&gt; to TypeChecker together with
	/// the Lua state handle L and stack index pos, and returns its verdict unchanged; the method
	/// adds no checks of its own.
	/// </summary>
	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
	}

	/// <summary>
	/// Thin typed wrapper: the delegate's conversion to a Lua value is left entirely to ToLua.Push,
	/// and nothing is done here before or after the push.
	/// </summary>
	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.Core.DOGetter<UnityEngine.Vector4> */

/* export function */
/* export by DG.Tweening.Core.DOSetter<UnityEngine.Vector4> */
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        // The null-func stub for a setter accepts the Vector4 and discards it, so any tween
        // writing through it changes nothing while still running normally.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> tmp = delegate (UnityEngine.Vector4 param0)
            {
                return;
            };

            return tmp;
        }

        // Same choice as in the Vector4 getter: false builds the wrapper from func alone and binds
        // Call, true adds self and binds CallWithSelf.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            // The setter delegate is bound to the wrapper's Call, so each value the tween writes
            // is routed into that wrapper method.
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Checks stack slot pos against the setter type DOSetter&lt;Vector4&gt;; getter and setter
	/// types are checked separately, so a slot that fits one is tested on its own against the
	/// other.
	/// </summary>
	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.Core.DOSetter<UnityEngine.Vector4> */

/* export function */
/* export by DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> */
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        // Quaternion getter factory; the structure matches the Vector4 getter, only the delegate
        // and wrapper types differ.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> tmp = delegate()
            {
                // default(Quaternion) is (0, 0, 0, 0), not the identity rotation (0, 0, 0, 1),
                // because a struct default zeroes every field including w.
                return default(UnityEngine.Quaternion);
            };

            return tmp;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = target.Call;
            // Records the MethodInfo of Call on the wrapper, as in every other branch of this
            // file.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Delegates the stack check for DOGetter&lt;Quaternion&gt; to TypeChecker with no extra logic.
	/// </summary>
	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> */

/* export function */
/* export by DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> */
    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        // With a null func the Quaternion setter becomes a no-op that ignores every rotation
        // written to it.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> tmp = delegate (UnityEngine.Quaternion param0)
            {
                return;
            };

            return tmp;
        }

        // Flag false means the wrapper never receives self; flag true passes it to the constructor
        // and binds CallWithSelf.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> */

/* export function */
/* export by DG.Tweening.Core.DOGetter<UnityEngine.Color> */
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // Color getter factory following the shared pattern: null stub, then one wrapper per call
        // chosen by flag.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Color> tmp = delegate()
            {
                // default(Color) has r, g, b and a all 0, so a tween reading through this stub
                // starts from fully transparent black.
                return default(UnityEngine.Color);
            };

            return tmp;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Stack check for DOGetter&lt;Color&gt;, forwarded unchanged from TypeChecker.
	/// </summary>
	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.Core.DOGetter<UnityEngine.Color> */

/* export function */
/* export by DG.Tweening.Core.DOSetter<UnityEngine.Color> */
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // Null func gives a Color setter that drops every colour it is given.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Color> tmp = delegate (UnityEngine.Color param0)
            {
                return;
            };

            return tmp;
        }

        // The two branches differ only in the constructor used and in whether Call or CallWithSelf
        // becomes the delegate's method.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.Core.DOSetter<UnityEngine.Color> */

/* export function */
/* export by DG.Tweening.Core.DOGetter<UnityEngine.Rect> */
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        // Rect getter factory; same three-way behaviour as the other getters.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> tmp = delegate()
            {
                // default(Rect) has x, y, width and height all 0, so the stub reports an empty
                // rectangle at the origin.
                return default(UnityEngine.Rect);
            };

            return tmp;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Stack check for DOGetter&lt;Rect&gt;.
	/// </summary>
	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.Core.DOGetter<UnityEngine.Rect> */

/* export function */
/* export by DG.Tweening.Core.DOSetter<UnityEngine.Rect> */
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        // Null func yields a Rect setter that ignores its argument.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> tmp = delegate (UnityEngine.Rect param0)
            {
                return;
            };

            return tmp;
        }

        // Flag false drops self; flag true hands it to the wrapper and binds CallWithSelf.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.Core.DOSetter<UnityEngine.Rect> */

/* export function */
/* export by DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> */
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        // Unlike the struct getters above, RectOffset is a reference type, which changes what the
        // null-func stub returns.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> tmp = delegate()
            {
                // The stub returns null rather than a default instance, so anything reading
                // through this getter must cope with a null RectOffset.
                return null;
            };

            return tmp;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Stack check for DOGetter&lt;RectOffset&gt;.
	/// </summary>
	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> */

/* export function */
/* export by DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> */
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        // Null func gives a RectOffset setter that ignores the reference passed in, including a
        // null one.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> tmp = delegate (UnityEngine.RectOffset param0)
            {
                return;
            };

            return tmp;
        }

        // Same flag-driven choice of constructor and bound method as every other factory here.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> */

/* export function */
/* export by DG.Tweening.TweenCallback */
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for the parameterless TweenCallback; the wrapper's Call or CallWithSelf is bound
        // directly as the callback.
        if (func == null)
        {
            // The stub takes no arguments and does nothing, so a tween event wired to a null func
            // fires silently.
            DG.Tweening.TweenCallback tmp = delegate()
            {
                return;
            };

            return tmp;
        }

        if (!flag)
        {
            // Built from func alone, so this callback carries no self table.
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Stack check for the non-generic TweenCallback; the generic TweenCallback&lt;int&gt; is a
	/// different type and has its own check below.
	/// </summary>
	bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
	}

	void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.TweenCallback */

/* export function */
/* export by DG.Tweening.TweenCallback<int> */
    public DG.Tweening.TweenCallback<int> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for TweenCallback<int>, the callback variant that receives one int argument.
        if (func == null)
        {
            // The int argument is accepted and ignored by the null-func stub.
            DG.Tweening.TweenCallback<int> tmp = delegate (int param0)
            {
                return;
            };

            return tmp;
        }

        if (!flag)
        {
            // The wrapper built here must provide a Call matching the single-int signature, or the
            // method-group conversion on the next line would not compile.
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func);
            DG.Tweening.TweenCallback<int> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func, self);
            DG.Tweening.TweenCallback<int> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Stack check for TweenCallback&lt;int&gt;, kept separate from the parameterless TweenCallback
	/// check.
	/// </summary>
	bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<int>), L, pos);
	}

	void Push_DG_Tweening_TweenCallback_int(IntPtr L, DG.Tweening.TweenCallback<int> o)
	{
		ToLua.Push(L, o);
	}

/* end of export DG.Tweening.TweenCallback<int> */

/* export function */
/* export by UnityEngine.Camera.CameraCallback */
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for Camera.CameraCallback, whose delegate takes the Camera involved as its
        // single argument.
        if (func == null)
        {
            // The stub receives the Camera and does nothing with it.
            UnityEngine.Camera.CameraCallback tmp = delegate (UnityEngine.Camera param0)
            {
                return;
            };

            return tmp;
        }

        if (!flag)
        {
            // The wrapper from func alone; its Call is the method bound as the camera callback.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Stack check for Camera.CameraCallback.
	/// </summary>
	bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}

	void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		ToLua.Push(L, o);
	}

/* end of export UnityEngine.Camera.CameraCallback */

/* export function */
/* export by UnityEngine.Application.LowMemoryCallback */
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for Application.LowMemoryCallback, a parameterless callback.
        if (func == null)
        {
            // A null func produces a stub that ignores the notification entirely.
            UnityEngine.Application.LowMemoryCallback tmp = delegate()
            {
                return;
            };

            return tmp;
        }

        if (!flag)
        {
            // Flag false path; self is not used.
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Stack check for Application.LowMemoryCallback.
	/// </summary>
	bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
	}

	void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
	{
		ToLua.Push(L, o);
	}

/* end of export UnityEngine.Application.LowMemoryCallback */

/* export function */
/* export by UnityEngine.Application.AdvertisingIdentifierCallback */
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for Application.AdvertisingIdentifierCallback, whose delegate takes a string, a
        // bool and a second string.
        if (func == null)
        {
            // All three arguments are received and discarded by the stub.
            UnityEngine.Application.AdvertisingIdentifierCallback tmp = delegate(string param0,bool param1,string param2)
            {
                return;
            };

            return tmp;
        }

        if (!flag)
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true path: the wrapper receives self and CallWithSelf is bound as the callback.
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Stack check for Application.AdvertisingIdentifierCallback.
	/// </summary>
	bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}

	void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		ToLua.Push(L, o);
	}

/* end of export UnityEngine.Application.AdvertisingIdentifierCallback */

/* export function */
/* export by UnityEngine.Application.LogCallback */
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for Application.LogCallback, whose delegate receives two strings and a LogType.
        if (func == null)
        {
            // The stub drops both strings and the LogType, so a handler built from a null func
            // records nothing.
            UnityEngine.Application.LogCallback tmp = delegate(string param0,string param1,UnityEngine.LogType param2)
            {
                return;
            };

            return tmp;
        }

        if (!flag)
        {
            // Built from func only; each logged message reaches the wrapper's Call.
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Stack check for Application.LogCallback.
	/// </summary>
	bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}

	void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
	{
		ToLua.Push(L, o);
	}

/* end of export UnityEngine.Application.LogCallback */

/* export function */
/* export by UnityEngine.AudioClip.PCMReaderCallback */
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // Factory for AudioClip.PCMReaderCallback, whose single argument is a float array.
        if (func == null)
        {
            // The stub leaves the array untouched, so whatever values the caller's buffer already
            // held stay in it after the call.
            UnityEngine.AudioClip.PCMReaderCallback tmp = delegate(float[] param0)
            {
                return;
            };

            return tmp;
        }

        if (!flag)
        {
            // The wrapper's Call receives the same float array reference the caller passes, so any
            // writes it makes land in that buffer.
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            UnityEngine.AudioClip.PCMReaderCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

	/// <summary>
	/// Stack check for AudioClip.PCMReaderCallback, the last delegate type handled in this file.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
	{
	    return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}

	/// <summary>
	/// Pushes a PCMReaderCallback via ToLua.Push, like every other Push_ method in this class.
	/// </summary>
	void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		ToLua.Push(L, o);
	}

/* end of export UnityEngine.AudioClip.PCMReaderCallback */
}

/*
 * Builds DOTween getter and setter delegates (DOGetter<T> and DOSetter<T>) from Lua functions for
 * nine value types: float, double, int, uint, long, ulong, string, Vector2 and Vector3. For each
 * type, a factory returns a do-nothing default when the Lua function is null. Otherwise it wraps
 * the function in a per-type event object and binds the delegate to that object's Call or
 * CallWithSelf, chosen by flag. Each factory is paired with a Check helper, which asks TypeChecker
 * whether a Lua stack slot holds that delegate type, and a Push helper, which hands a delegate to
 * ToLua.Push. The members hold no state of their own, and every factory call creates a fresh
 * wrapper and delegate.
 */
using System;
using LuaInterface;
using UnityEngine;
using DG.Tweening.Core;
using DG.Tweening;

public partial class DelegateFactory
{
    /// <summary>
    /// Turns a Lua function into DOTween's float getter. If flag is false, self is not used at
    /// all and the delegate is bound to Call. If flag is true, self goes into the wrapper and the
    /// delegate is bound to CallWithSelf.
    /// </summary>
    public DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        // A missing function is not an error. The caller gets a getter that always yields 0, so
        // DOTween never holds a null getter.
        if(func == null)
        {
            // The literal 0 becomes a float here, so a tween driven by this getter reads 0f on
            // every call, whatever self and flag were.
            DOGetter<float> null_func = delegate()
            {
                return 0;
            };
            return null_func;
        }
        // This test runs only after the null test, so flag and self matter only when a real Lua
        // function was given.
        if(!flag)
        {
            // The one-argument constructor gives the wrapper only func, so self is dropped on this
            // branch even if it is non-null.
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
            // The delegate's target is the new wrapper, so each call to the returned getter runs
            // target.Call, and its float is what DOTween receives.
            DOGetter<float> result = new DOGetter<float>(target.Call);
            // Stores on the wrapper the MethodInfo of the entry point the delegate is bound to,
            // here Call. This must come after the delegate is built, because result.Method is read
            // from it.
            target.method = result.Method;
            return result;
        }
        else
        {
            // The two-argument constructor keeps self in the wrapper alongside func.
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
            // Bound to CallWithSelf instead of Call. Otherwise the steps match the flag-false
            // branch, including recording the bound method on the wrapper next.
            DOGetter<float> result = new DOGetter<float>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Reports whether the Lua value at stack index pos on state L fits a DOGetter&lt;float&gt;.
    /// The test itself is done by TypeChecker.CheckDelegateType, keyed on the delegate type.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<float>), L, pos);
    }
    /// <summary>
    /// Puts an existing DOGetter&lt;float&gt; onto the Lua stack of L through ToLua.Push. No
    /// wrapping or conversion happens here.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DOGetter<float> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter counterpart of the float getter factory. It uses the same null test and the same
    /// choice by flag between Call and CallWithSelf, but the delegate receives a float from DOTween
    /// instead of returning one.
    /// </summary>
    public DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no Lua function, the setter accepts each value and discards it, so every tween
            // step can still be written without a null delegate.
            DOSetter<float> null_func = delegate(float param0)
            {
                return;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
            // Each call of the returned setter passes its float argument to target.Call.
            DOSetter<float> result = new DOSetter<float>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // self is kept in the wrapper for use by CallWithSelf.
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
            DOSetter<float> result = new DOSetter<float>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Same kind of check as for the getter, but keyed on DOSetter&lt;float&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<float>), L, pos);
    }
    /// <summary>
    /// Pushes a DOSetter&lt;float&gt; onto the Lua stack unchanged.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DOSetter<float> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Double getter factory. Its structure matches the float one; only the value type and the
    /// wrapper class change.
    /// </summary>
    public DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            DOGetter<double> null_func = delegate()
            {
                // The int literal 0 converts to the double 0.0, so the default getter yields 0.0
                // every time.
                return 0;
            };
            return null_func;
        }
        // With flag false, the double wrapper never sees self.
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
            DOGetter<double> result = new DOGetter<double>(target.Call);
            // Records Call's MethodInfo on the double wrapper, after the delegate exists.
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
            // Bound to CallWithSelf, so self, stored by the constructor above, goes with func.
            DOGetter<double> result = new DOGetter<double>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Tests stack slot pos against DOGetter&lt;double&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<double>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DOGetter<double> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Double setter factory, built the same way as the float setter.
    /// </summary>
    public DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The default setter ignores its double argument, so writes from a tween have no
            // effect.
            DOSetter<double> null_func = delegate(double param0)
            {
                return;
            };
            return null_func;
        }
        if(!flag)
        {
            // With flag false, the wrapper is built from func alone.
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
            DOSetter<double> result = new DOSetter<double>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
            DOSetter<double> result = new DOSetter<double>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Tests stack slot pos against DOSetter&lt;double&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<double>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DOSetter<double> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Int getter factory. A null func gives a default getter; otherwise flag picks Call or
    /// CallWithSelf.
    /// </summary>
    public DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            DOGetter<int> null_func = delegate()
            {
                // The default getter returns the int 0 on every call.
                return 0;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
            // Each call of the returned getter asks the wrapper's Call for the current int.
            DOGetter<int> result = new DOGetter<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
            DOGetter<int> result = new DOGetter<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Tests stack slot pos against DOGetter&lt;int&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<int>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DOGetter<int> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Int setter factory. Each call of the delegate hands an int to the wrapper.
    /// </summary>
    public DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The default setter drops the int it receives.
            DOSetter<int> null_func = delegate(int param0)
            {
                return;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
            DOSetter<int> result = new DOSetter<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
            // Bound to CallWithSelf because flag is true, and self is already stored in the
            // wrapper.
            DOSetter<int> result = new DOSetter<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<int>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DOSetter<int> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Uint getter factory, same pattern as the signed int one.
    /// </summary>
    public DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            DOGetter<uint> null_func = delegate()
            {
                // The constant 0 is within uint's range, so it converts implicitly and the default
                // getter yields 0u.
                return 0;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
            DOGetter<uint> result = new DOGetter<uint>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
            // On this branch the delegate runs CallWithSelf on the uint wrapper.
            DOGetter<uint> result = new DOGetter<uint>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<uint>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DOGetter<uint> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Uint setter factory.
    /// </summary>
    public DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The default setter discards the uint it is given.
            DOSetter<uint> null_func = delegate(uint param0)
            {
                return;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DOSetter<uint> result = new DOSetter<uint>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DOSetter<uint> result = new DOSetter<uint>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<uint>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DOSetter<uint> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Long getter factory.
    /// </summary>
    public DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            DOGetter<long> null_func = delegate()
            {
                // The constant 0 converts to 0L, the value the default getter returns.
                return 0;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
            // The delegate is bound to Call on the long wrapper, which was built without self.
            DOGetter<long> result = new DOGetter<long>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DOGetter<long> result = new DOGetter<long>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<long>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DOGetter<long> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Long setter factory. A null func gives a setter that ignores its long argument.
    /// </summary>
    public DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            DOSetter<long> null_func = delegate(long param0)
            {
                return;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
            DOSetter<long> result = new DOSetter<long>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Both func and self go into the long setter wrapper.
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            DOSetter<long> result = new DOSetter<long>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<long>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DOSetter<long> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Ulong getter factory.
    /// </summary>
    public DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            DOGetter<ulong> null_func = delegate()
            {
                // The constant 0 converts implicitly to 0UL. Being a constant, it needs no cast
                // for an unsigned type.
                return 0;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DOGetter<ulong> result = new DOGetter<ulong>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DOGetter<ulong> result = new DOGetter<ulong>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<ulong>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DOGetter<ulong> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Ulong setter factory, following the same null, then flag order as the rest.
    /// </summary>
    public DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            DOSetter<ulong> null_func = delegate(ulong param0)
            {
                return;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DOSetter<ulong> result = new DOSetter<ulong>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DOSetter<ulong> result = new DOSetter<ulong>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<ulong>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DOSetter<ulong> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// String getter factory. Only its default getter differs from the numeric ones.
    /// </summary>
    public DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            DOGetter<string> null_func = delegate()
            {
                // Unlike the numeric fallbacks, this returns null rather than an empty string, so
                // code reading from the default getter gets a null reference.
                return null;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            // The string wrapper's Call supplies each value that DOTween reads.
            DOGetter<string> result = new DOGetter<string>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DOGetter<string> result = new DOGetter<string>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Tests stack slot pos against DOGetter&lt;string&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<string>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DOGetter<string> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// String setter factory.
    /// </summary>
    public DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The default setter ignores whatever string it receives, null included.
            DOSetter<string> null_func = delegate(string param0)
            {
                return;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
            DOSetter<string> result = new DOSetter<string>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            // With flag true, the delegate is bound to CallWithSelf on a wrapper holding both func
            // and self.
            DOSetter<string> result = new DOSetter<string>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<string>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DOSetter<string> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Vector2 getter factory.
    /// </summary>
    public DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            DOGetter<UnityEngine.Vector2> null_func = delegate()
            {
                // new Vector2() is the zero-initialized struct, so the default getter yields (0,
                // 0).
                return new UnityEngine.Vector2();
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            // The delegate runs Call on the Vector2 wrapper, which was built without self.
            DOGetter<UnityEngine.Vector2> result = new DOGetter<UnityEngine.Vector2>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            DOGetter<UnityEngine.Vector2> result = new DOGetter<UnityEngine.Vector2>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Tests stack slot pos against DOGetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<UnityEngine.Vector2>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DOGetter<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Vector2 setter factory.
    /// </summary>
    public DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The default setter drops the Vector2 it receives, so a tween on it changes nothing.
            DOSetter<UnityEngine.Vector2> null_func = delegate(UnityEngine.Vector2 param0)
            {
                return;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DOSetter<UnityEngine.Vector2> result = new DOSetter<UnityEngine.Vector2>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            // Bound to CallWithSelf because flag is true.
            DOSetter<UnityEngine.Vector2> result = new DOSetter<UnityEngine.Vector2>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<UnityEngine.Vector2>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DOSetter<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Vector3 getter factory, the last getter in this group.
    /// </summary>
    public DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            DOGetter<UnityEngine.Vector3> null_func = delegate()
            {
                // The zero-initialized Vector3 is (0, 0, 0), returned on every call of the default
                // getter.
                return new UnityEngine.Vector3();
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DOGetter<UnityEngine.Vector3> result = new DOGetter<UnityEngine.Vector3>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            // On this branch the delegate runs CallWithSelf on the Vector3 wrapper that holds
            // self.
            DOGetter<UnityEngine.Vector3> result = new DOGetter<UnityEngine.Vector3>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOGetter<UnityEngine.Vector3>), L, pos);
    }
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DOGetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Vector3 setter factory. It uses the same null test first, then flag selects Call or
    /// CallWithSelf.
    /// </summary>
    public DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // The default setter ignores its Vector3 argument.
            DOSetter<UnityEngine.Vector3> null_func = delegate(UnityEngine.Vector3 param0)
            {
                return;
            };
            return null_func;
        }
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DOSetter<UnityEngine.Vector3> result = new DOSetter<UnityEngine.Vector3>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DOSetter<UnityEngine.Vector3> result = new DOSetter<UnityEngine.Vector3>(target.CallWithSelf);
            // Records CallWithSelf's MethodInfo on the Vector3 setter wrapper.
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Tests stack slot pos against DOSetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DOSetter<UnityEngine.Vector3>), L, pos);
    }
    /// <summary>
    /// Pushes a DOSetter&lt;Vector3&gt; onto the Lua stack through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DOSetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }
}

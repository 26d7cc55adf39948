/*
 * Exposes the XMPP client Message class to Lua scripts through the tolua runtime. Register
 * declares the class under its Stanza base and binds a constructor, one method, a string
 * conversion and eleven read/write properties to the static callbacks below. Each callback gets
 * the raw Lua state and reads its arguments from stack slots starting at 1. It then calls into the
 * Message object and pushes any result, returning how many values it left for Lua. Exceptions are
 * caught and turned into Lua errors rather than escaping into the native caller.
 */
using System;
using LuaInterface;
using agsXMPP;
using agsXMPP.protocol.client;
using agsXMPP.protocol.extensions.chatstates;
using agsXMPP.protocol.extensions.html;
using agsXMPP.protocol.extensions.nickname;
using agsXMPP.protocol.extensions.shim;
using agsXMPP.protocol.x;

/// <summary>
/// Static binding class with no state of its own; every callback works only on the Lua stack it is
/// handed, so the same callbacks serve every Lua state that registers them.
/// </summary>
public class agsXMPP_protocol_client_MessageWrap
{
    /// <summary>
    /// Must run while the Lua state is being set up and before scripts touch Message; until then
    /// Lua has no table for the type and any access fails.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Opening the class with Stanza as its base lets Lua lookups that miss on Message fall
        // through to members registered for Stanza; the calls below attach to this class only
        // until EndClass closes it.
        L.BeginClass(typeof(agsXMPP.protocol.client.Message), typeof(agsXMPP.protocol.Base.Stanza), null);
        // Registered as a function rather than a variable, so Lua calls it with colon syntax,
        // msg:CreateNewThread(), which puts the message itself in stack slot 1.
        L.RegFunction("CreateNewThread", CreateNewThread);
        // Lua code builds messages through New; one entry point serves every constructor overload,
        // and the callback chooses among them by argument count and types.
        L.RegFunction("New", _CreateagsXMPP_protocol_client_Message);
        // Makes tostring(msg) and string concatenation in Lua go through the object's own ToString
        // instead of showing a userdata address.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a getter and a setter, so reading msg.Body calls get_Body and
        // assigning msg.Body = x calls set_Body with the object in slot 1 and the new value in
        // slot 2.
        L.RegVar("Body", get_Body, set_Body);
        L.RegVar("Subject", get_Subject, set_Subject);
        L.RegVar("Thread", get_Thread, set_Thread);
        L.RegVar("Type", get_Type, set_Type);
        L.RegVar("Error", get_Error, set_Error);
        L.RegVar("Html", get_Html, set_Html);
        L.RegVar("XEvent", get_XEvent, set_XEvent);
        L.RegVar("XDelay", get_XDelay, set_XDelay);
        L.RegVar("Headers", get_Headers, set_Headers);
        L.RegVar("Nickname", get_Nickname, set_Nickname);
        L.RegVar("Chatstate", get_Chatstate, set_Chatstate);
        // Closes the class opened by BeginClass; it has to come after all registrations, because
        // anything registered later would not be attached to Message.
        L.EndClass();
    }

    /// <summary>
    /// This attribute lets a static method be handed to native Lua as a callback under
    /// ahead-of-time compilation; every callback in this class carries it for that reason.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateagsXMPP_protocol_client_Message(IntPtr L)
    {
        try
        {
            // Since New is called with a dot, the stack holds only the constructor arguments, so
            // its height is the argument count used for overload selection.
            int count = LuaDLL.lua_gettop(L);

            // With no arguments, the parameterless constructor is used and the new object is
            // pushed as the single return value.
            if (count == 0)
            {
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 1)
            {
                // Only one overload takes a single argument, so it is checked with CheckObject,
                // which raises a Lua error if slot 1 does not hold a Jid.
                Jid arg0 = (Jid)ToLua.CheckObject<Jid>(L, 1);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 2 && TypeChecker.CheckTypes<string, string>(L, 1))
            {
                // Arity alone cannot tell the two-argument overloads apart, so the branches test
                // argument types in the order written and the first match wins. Two strings, as in
                // New("a", "b"), reach this branch before the Jid-based ones are tried.
                string arg0 = ToLua.ToString(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 2 && TypeChecker.CheckTypes<Jid, Jid>(L, 1))
            {
                // Plain ToObject is enough here because the CheckTypes test guarding this branch
                // has already confirmed both slots hold Jid values.
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                Jid arg1 = (Jid)ToLua.ToObject(L, 2);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 2 && TypeChecker.CheckTypes<Jid, string>(L, 1))
            {
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, MessageType, string>(L, 1))
            {
                string arg0 = ToLua.ToString(L, 1);
                // The MessageType argument comes back from Lua boxed as an object and is unboxed
                // by this cast; the guard on this branch has already confirmed its type.
                MessageType arg1 = (MessageType)ToLua.ToObject(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<Jid, MessageType, string>(L, 1))
            {
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                MessageType arg1 = (MessageType)ToLua.ToObject(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<Jid, Jid, string>(L, 1))
            {
                // Example: New(jidA, jidB, "hi") has three arguments; the string-first branch
                // fails on slot 1, the Jid,MessageType,string branch fails on slot 2, and this
                // Jid,Jid,string branch matches, so the three-argument constructor gets both Jids
                // and the string.
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                Jid arg1 = (Jid)ToLua.ToObject(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, string, string>(L, 1))
            {
                string arg0 = ToLua.ToString(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<Jid, string, string>(L, 1))
            {
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 4 && TypeChecker.CheckTypes<Jid, Jid, MessageType, string>(L, 1))
            {
                // Four-argument calls are matched the same way; a MessageType in slot 3 selects
                // this branch, while a string in slot 3 falls through to the next one.
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                Jid arg1 = (Jid)ToLua.ToObject(L, 2);
                MessageType arg2 = (MessageType)ToLua.ToObject(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 4 && TypeChecker.CheckTypes<Jid, Jid, string, string>(L, 1))
            {
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                Jid arg1 = (Jid)ToLua.ToObject(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 4 && TypeChecker.CheckTypes<Jid, MessageType, string, string>(L, 1))
            {
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                MessageType arg1 = (MessageType)ToLua.ToObject(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, string, string, string>(L, 1))
            {
                string arg0 = ToLua.ToString(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 4 && TypeChecker.CheckTypes<Jid, string, string, string>(L, 1))
            {
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, MessageType, string, string>(L, 1))
            {
                string arg0 = ToLua.ToString(L, 1);
                MessageType arg1 = (MessageType)ToLua.ToObject(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 5 && TypeChecker.CheckTypes<Jid, Jid, MessageType, string, string>(L, 1))
            {
                // For five arguments the four candidate signatures differ in slots 1 to 3, so the
                // first failing slot rules a branch out and at most one of them can match.
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                Jid arg1 = (Jid)ToLua.ToObject(L, 2);
                MessageType arg2 = (MessageType)ToLua.ToObject(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                string arg4 = ToLua.ToString(L, 5);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3, arg4);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 5 && TypeChecker.CheckTypes<Jid, Jid, string, string, string>(L, 1))
            {
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                Jid arg1 = (Jid)ToLua.ToObject(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                string arg4 = ToLua.ToString(L, 5);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3, arg4);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 5 && TypeChecker.CheckTypes<string, MessageType, string, string, string>(L, 1))
            {
                string arg0 = ToLua.ToString(L, 1);
                MessageType arg1 = (MessageType)ToLua.ToObject(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                string arg4 = ToLua.ToString(L, 5);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3, arg4);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 5 && TypeChecker.CheckTypes<Jid, MessageType, string, string, string>(L, 1))
            {
                Jid arg0 = (Jid)ToLua.ToObject(L, 1);
                MessageType arg1 = (MessageType)ToLua.ToObject(L, 2);
                string arg2 = ToLua.ToString(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                string arg4 = ToLua.ToString(L, 5);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3, arg4);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 6)
            {
                // Six arguments have only one overload, so each slot is checked on its own, and a
                // wrong type raises a Lua error naming the slot instead of reaching the generic
                // failure below.
                Jid arg0 = (Jid)ToLua.CheckObject<Jid>(L, 1);
                Jid arg1 = (Jid)ToLua.CheckObject<Jid>(L, 2);
                MessageType arg2 = (MessageType)ToLua.CheckObject(L, 3, typeof(MessageType));
                string arg3 = ToLua.CheckString(L, 4);
                string arg4 = ToLua.CheckString(L, 5);
                string arg5 = ToLua.CheckString(L, 6);
                agsXMPP.protocol.client.Message obj = new agsXMPP.protocol.client.Message(arg0, arg1, arg2, arg3, arg4, arg5);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // Reached when the count is 7 or more, or when a count from 2 to 5 matches none of
                // the listed type patterns; Lua sees this as an error raised by New.
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: agsXMPP.protocol.client.Message.New");
            }
        }
        catch (Exception e)
        {
            // Constructor exceptions, such as one thrown by a Jid-parsing overload, are turned
            // into a Lua error here so they never unwind through the native Lua call frame.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateNewThread(IntPtr L)
    {
        try
        {
            // Exactly one stack value is accepted, the message itself; calling
            // msg.CreateNewThread() with a dot leaves the stack empty and fails this check.
            ToLua.CheckArgsCount(L, 1);
            // Unlike the property callbacks, which use unchecked ToObject, this uses CheckObject,
            // so a non-Message self is reported as a type error before any call is made.
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)ToLua.CheckObject<agsXMPP.protocol.client.Message>(L, 1);
            // The object's own CreateNewThread produces the string result, which goes back to Lua
            // as the method's only return value.
            string ret = obj.CreateNewThread();
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Body(IntPtr L)
    {
        // Declared outside the try so the catch block can still see what was in slot 1 and report
        // a nil receiver with the specific message below.
        object o = null;

        try
        {
            // Slot 1 holds the object whose property Lua is reading, and no type check is made on
            // it; a nil there gives null and a wrong type makes the cast below throw, and both end
            // in the catch.
            o = ToLua.ToObject(L, 1);
            // A null from slot 1 casts cleanly; reading the property on the next line then throws,
            // and the catch turns that into the index message.
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            string ret = obj.Body;
            // The string is pushed as a Lua string, so Lua gets its own value rather than a
            // reference to the .NET object.
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The exception, the receiver and this message all go to toluaL_exception, which can
            // tell a nil receiver apart from a failure inside the property getter.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Body on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Subject(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            string ret = obj.Subject;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Subject on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Thread(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            string ret = obj.Thread;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Thread on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Type(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            // Type is read like the string properties, but its result is an enum rather than an
            // object reference.
            MessageType ret = obj.Type;
            // Push is used instead of PushObject because the result is an enum value; Chatstate is
            // returned the same way further down.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Error(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            // Error, Html, XEvent, XDelay, Headers and Nickname are object-typed properties, and
            // each getter passes the result to PushObject unchanged.
            Error ret = obj.Error;
            // PushObject gives Lua a reference to the same .NET object, so changes Lua makes
            // through it reach the element held by the message rather than a copy.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Error on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Html(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            Html ret = obj.Html;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Html on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_XEvent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            Event ret = obj.XEvent;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index XEvent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_XDelay(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            Delay ret = obj.XDelay;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index XDelay on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Headers(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            Headers ret = obj.Headers;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Headers on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Nickname(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            Nickname ret = obj.Nickname;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Nickname on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Chatstate(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            Chatstate ret = obj.Chatstate;
            // Chatstate, like Type, is an enum, so it goes through Push and Lua receives a value,
            // not a handle to a shared object.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Chatstate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Body(IntPtr L)
    {
        // As in the getters, the receiver is kept outside the try so a nil object on the left of
        // an assignment gets the index message.
        object o = null;

        try
        {
            // For an assignment Lua passes the object in slot 1 and the assigned value in slot 2,
            // so the value is always read from slot 2.
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            // CheckString validates slot 2 and raises a Lua error for a value that cannot be taken
            // as a string, so the property is not changed by a bad assignment.
            string arg0 = ToLua.CheckString(L, 2);
            obj.Body = arg0;
            // Setters return 0 because an assignment produces no Lua values.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Body on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Subject(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.Subject = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Subject on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Thread(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.Thread = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Thread on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Type(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            // CheckObject with an explicit type checks that slot 2 holds a MessageType before it
            // is unboxed; the cast would fail on anything else.
            MessageType arg0 = (MessageType)ToLua.CheckObject(L, 2, typeof(MessageType));
            obj.Type = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Error(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            // Object-typed setters check slot 2 with CheckObject, so assigning a value of another
            // class raises a Lua error before the property is touched.
            Error arg0 = (Error)ToLua.CheckObject<Error>(L, 2);
            obj.Error = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Error on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Html(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            Html arg0 = (Html)ToLua.CheckObject<Html>(L, 2);
            // The checked value is stored as the object itself, so later changes to it from Lua
            // show through the message's property.
            obj.Html = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Html on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_XEvent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            Event arg0 = (Event)ToLua.CheckObject<Event>(L, 2);
            obj.XEvent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index XEvent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_XDelay(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            Delay arg0 = (Delay)ToLua.CheckObject<Delay>(L, 2);
            obj.XDelay = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index XDelay on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Headers(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            // Headers follows the same pattern: the checked value from slot 2 is stored in the
            // property unchanged.
            Headers arg0 = (Headers)ToLua.CheckObject<Headers>(L, 2);
            obj.Headers = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Headers on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Nickname(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            // Nickname also comes from slot 2 through the generic CheckObject, which rejects any
            // value of another class.
            Nickname arg0 = (Nickname)ToLua.CheckObject<Nickname>(L, 2);
            obj.Nickname = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Nickname on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Chatstate(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            agsXMPP.protocol.client.Message obj = (agsXMPP.protocol.client.Message)o;
            // Chatstate is an enum, so, like Type, it is checked with the typed CheckObject
            // overload and then unboxed.
            Chatstate arg0 = (Chatstate)ToLua.CheckObject(L, 2, typeof(Chatstate));
            obj.Chatstate = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // Every setter reports failure the same way as its getter, so a nil receiver gives the
            // same message whether Lua was reading or writing the property.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Chatstate on a nil value");
        }
    }
}

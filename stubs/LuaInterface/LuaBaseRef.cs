// Stand-in for the ToLua runtime: references from C# to Lua values (functions, tables) and the
// Lua-backed delegate target.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected readonly LuaState state;
        protected int reference;

        protected LuaBaseRef(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        public LuaState GetLuaState()
        {
            return state;
        }

        internal void PushValue(Lua l)
        {
            l.RawGetInteger(LuaRegistry.Index, reference);
        }

        // C# let go of the reference: the GC's thread only queues it, Collect releases it in Lua.
        ~LuaBaseRef()
        {
            if (reference > 0)
            {
                state.QueueUnref(reference);
            }
        }

        public void Dispose()
        {
            if (reference > 0)
            {
                state.Lua.Unref(LuaRegistry.Index, reference);
                reference = 0;
            }
        }

        // Two references are equal when they refer to the same Lua value.
        public override bool Equals(object obj)
        {
            LuaBaseRef other = obj as LuaBaseRef;
            if (other == null || other.state != state)
            {
                return false;
            }
            Lua l = state.Lua;
            PushValue(l);
            other.PushValue(l);
            bool equal = l.RawEqual(-1, -2);
            l.Pop(2);
            return equal;
        }

        public override int GetHashCode()
        {
            Lua l = state.Lua;
            PushValue(l);
            int hash = l.ToPointer(-1).GetHashCode();
            l.Pop(1);
            return hash;
        }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b)
        {
            return !(a == b);
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        int oldTop = -1;

        public LuaFunction(LuaState state, int reference) : base(state, reference)
        {
        }

        // Calls the function with the arguments pushed by their runtime types and returns all its
        // results.
        public object[] Call(params object[] args)
        {
            Lua l = state.Lua;
            int top = l.GetTop();
            PushValue(l);
            args = args ?? new object[] { null };
            if (!l.CheckStack(args.Length))
            {
                l.SetTop(top);
                throw new LuaException("stack overflow");
            }
            foreach (object arg in args)
            {
                ToLua.Push(l, arg);
            }
            return state.PCall(l, top, args.Length);
        }

        public R Invoke<R>(params object[] args)
        {
            object[] results = Call(args);
            return (R)ToLua.ChangeType(results.Length > 0 ? results[0] : null, typeof(R));
        }

        public void BeginPCall()
        {
            Lua l = state.Lua;
            oldTop = l.GetTop();
            PushValue(l);
        }

        public void Push(object o)
        {
            ToLua.Push(state.Lua, o);
        }

        /// <summary>
        /// The results are read into objects and then dropped, with the stack set back to the top
        /// BeginPCall saw. This is unlike ToLua, where the results stay on the stack to be read
        /// until EndPCall.
        /// </summary>
        public void PCall()
        {
            Lua l = state.Lua;
            state.PCall(l, oldTop, l.GetTop() - oldTop - 1);
        }

        public void EndPCall()
        {
            if (oldTop >= 0)
            {
                state.Lua.SetTop(oldTop);
                oldTop = -1;
            }
        }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(LuaState state, int reference) : base(state, reference)
        {
        }

        public object this[string key]
        {
            get
            {
                Lua l = state.Lua;
                PushValue(l);
                state.GetField(l, key);
                object o = ToLua.ToObject(l, -1);
                l.Pop(1);
                return o;
            }
            set
            {
                Lua l = state.Lua;
                PushValue(l);
                ToLua.Push(l, value);
                l.SetField(-2, key);
                l.Pop(1);
            }
        }

        public object this[int index]
        {
            get
            {
                Lua l = state.Lua;
                PushValue(l);
                l.GetInteger(-1, index);
                object o = ToLua.ToObject(l, -1);
                l.Pop(2);
                return o;
            }
            set
            {
                Lua l = state.Lua;
                PushValue(l);
                ToLua.Push(l, value);
                l.SetInteger(-2, index);
                l.Pop(1);
            }
        }

        public int Length
        {
            get
            {
                Lua l = state.Lua;
                PushValue(l);
                int n = (int)l.Length(-1);
                l.Pop(1);
                return n;
            }
        }

        // The named function of the table, or null when it has none.
        public LuaFunction GetLuaFunction(string name)
        {
            return this[name] as LuaFunction;
        }

        LuaFunction CheckFunction(string name)
        {
            LuaFunction func = GetLuaFunction(name);
            if (func == null)
            {
                throw new LuaException(string.Format("Lua function {0} not exists", name));
            }
            return func;
        }

        public R Invoke<T1, R>(string name, T1 arg1)
        {
            return CheckFunction(name).Invoke<R>(arg1);
        }

        public void Call<T1, T2>(string name, T1 arg1, T2 arg2)
        {
            CheckFunction(name).Call(arg1, arg2);
        }

        public object[] ToArray()
        {
            object[] array = new object[Length];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = this[i + 1];
            }
            return array;
        }

        public Dictionary<object, object> ToDictionary()
        {
            Dictionary<object, object> dict = new Dictionary<object, object>();
            Lua l = state.Lua;
            PushValue(l);
            l.PushNil();
            while (l.Next(-2))
            {
                dict[ToLua.ToObject(l, -2)] = ToLua.ToObject(l, -1);
                l.Pop(1);
            }
            l.Pop(1);
            return dict;
        }
    }

    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public System.Reflection.MethodInfo method;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}

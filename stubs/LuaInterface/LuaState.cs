// Stand-in for the ToLua runtime (LuaInterface.LuaState): one Lua 5.4 VM through KeraLua, with the class
// tables the wraps register, C# objects as userdata handles, and the calls C# makes into Lua.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // The class dispatch is written in Lua: methods are looked up in the class table, then the
        // getters, then the nearest registered base. Every C# function reaches Lua wrapped: a
        // callback that fails returns the error mark and its message, and the wrapper raises the
        // error, so no Lua error ever unwinds through C# frames.
        const string Bootstrap = @"
local csobj, gc, tostr = ...
local mark = {}
local function check(first, ...)
  if rawequal(first, mark) then error((...), 2) end
  return first, ...
end
local function wrap(f)
  return function(...) return check(f(...)) end
end
local function lookup(info, key)
  repeat
    local v = rawget(info.cls, key)
    if v ~= nil then return v end
    local g = info.get[key]
    if g ~= nil then return nil, g end
    info = info.base
  until info == nil
end
return mark, wrap, function(info)
  local meta = info.meta
  meta.__csobj = csobj
  meta.__gc = gc
  meta.__tostring = tostr
  meta.__index = function(obj, key)
    local v, g = lookup(info, key)
    if g ~= nil then return g(obj) end
    return v
  end
  meta.__newindex = function(obj, key, value)
    local i = info
    repeat
      local s = i.set[key]
      if s ~= nil then return s(obj, value) end
      if i.get[key] ~= nil then error(""property '"" .. tostring(key) .. ""' is read-only"", 2) end
      i = i.base
    until i == nil
    error(""field or property '"" .. tostring(key) .. ""' does not exist"", 2)
  end
  setmetatable(info.cls, { __index = function(t, key)
    local v, g = lookup(info, key)
    if g ~= nil then return g() end
    return v
  end })
  return meta
end, function(t, key) return t[key] end";

        class ClassInfo
        {
            public Type BaseType;
            public int InfoRef;
            public int MetaRef;
        }

        sealed class HandleComparer : IEqualityComparer<object>
        {
            // Reference identity for objects; value equality for boxed enums and structs, so the same
            // enum value always reaches Lua as the same userdata.
            public new bool Equals(object x, object y)
            {
                return x is ValueType ? x.Equals(y) : ReferenceEquals(x, y);
            }

            public int GetHashCode(object o)
            {
                return o is ValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

        readonly Lua lua;
        readonly List<Delegate> keepAlive = new List<Delegate>();
        readonly Dictionary<Type, ClassInfo> classes = new Dictionary<Type, ClassInfo>();
        readonly Dictionary<Type, int> metaOfType = new Dictionary<Type, int>();
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> handles = new Dictionary<object, int>(new HandleComparer());
        readonly List<WeakReference> luaDelegates = new List<WeakReference>();
        readonly List<string> searchPaths = new List<string>();
        readonly ConcurrentQueue<int> unrefs = new ConcurrentQueue<int>();
        readonly int uboxRef;
        readonly int typesRef;
        readonly int newClassRef;
        readonly int wrapRef;
        readonly int markRef;
        readonly int getRef;
        readonly int defaultMetaRef;
        ClassInfo current;
        int nextHandle;

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            states[lua.Handle] = this;

            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            uboxRef = lua.Ref(LuaRegistry.Index);
            lua.NewTable();
            typesRef = lua.Ref(LuaRegistry.Index);

            if (lua.LoadString(Bootstrap, "tolua") != LuaStatus.OK)
            {
                throw new LuaException(lua.ToString(-1));
            }
            lua.PushBoolean(true);
            lua.PushCFunction(Keep(new LuaCSFunction(CollectObject)));
            lua.PushCFunction(Keep(new LuaCSFunction(ToLua.op_ToString)));
            lua.Call(3, 4);
            getRef = lua.Ref(LuaRegistry.Index);
            newClassRef = lua.Ref(LuaRegistry.Index);
            wrapRef = lua.Ref(LuaRegistry.Index);
            markRef = lua.Ref(LuaRegistry.Index);
            defaultMetaRef = NewClassInfo(null).MetaRef;

            PushFunction(new LuaCSFunction(TypeOf));
            lua.SetGlobal("typeof");

            // Lua steps the enumerators C# hands it.
            BeginClass(typeof(System.Collections.IEnumerator), null);
            RegFunction("MoveNext", MoveNext);
            RegVar("Current", get_Current, null);
            RegFunction("Reset", Reset);
            EndClass();
        }

        public IntPtr Handle
        {
            get { return lua.Handle; }
        }

        internal Lua Lua
        {
            get { return lua; }
        }

        public static LuaState Get(IntPtr L)
        {
            LuaState state;
            if (states.TryGetValue(L, out state))
            {
                return state;
            }
            return states[Lua.FromIntPtr(L).MainThread.Handle];
        }

        internal KeraLua.LuaFunction Keep(LuaCSFunction func)
        {
            KeraLua.LuaFunction f = new KeraLua.LuaFunction(func.Invoke);
            keepAlive.Add(f);
            return f;
        }

        // Pushes a C# callback as a Lua function.
        void PushFunction(LuaCSFunction func)
        {
            lua.RawGetInteger(LuaRegistry.Index, wrapRef);
            lua.PushCFunction(Keep(func));
            lua.Call(1, 1);
        }

        // A failing callback returns the mark and the message; the Lua wrapper raises the error.
        internal int PushError(Lua l, string msg)
        {
            l.RawGetInteger(LuaRegistry.Index, markRef);
            l.PushString(msg);
            return 2;
        }

        // Replaces the table on top of the stack with its field, read under pcall: an __index that
        // fails takes the table off and raises a LuaException with Lua's message.
        internal void GetField(Lua l, string key)
        {
            l.RawGetInteger(LuaRegistry.Index, getRef);
            l.Insert(-2);
            l.PushString(key);
            if (l.PCall(2, 1, 0) != LuaStatus.OK)
            {
                string msg = l.ToString(-1);
                l.Pop(1);
                throw new LuaException(msg);
            }
        }

        ClassInfo NewClassInfo(Type type)
        {
            ClassInfo info = new ClassInfo();
            lua.NewTable();
            if (type == null)
            {
                lua.NewTable();
            }
            else
            {
                PushClassTable(LuaMisc.GetTypeName(type));
            }
            lua.SetField(-2, "cls");
            lua.NewTable();
            lua.SetField(-2, "get");
            lua.NewTable();
            lua.SetField(-2, "set");
            lua.NewTable();
            lua.SetField(-2, "meta");
            lua.PushCopy(-1);
            info.InfoRef = lua.Ref(LuaRegistry.Index);
            lua.RawGetInteger(LuaRegistry.Index, newClassRef);
            lua.Insert(-2);
            lua.Call(1, 1);
            info.MetaRef = lua.Ref(LuaRegistry.Index);
            return info;
        }

        // Finds or makes the table at a dotted global path and leaves it on the stack.
        void PushClassTable(string path)
        {
            lua.PushGlobalTable();
            foreach (string part in path.Split('.'))
            {
                if (lua.GetField(-1, part) != LuaType.Table)
                {
                    lua.Pop(1);
                    lua.NewTable();
                    lua.PushCopy(-1);
                    lua.SetField(-3, part);
                }
                lua.Remove(-2);
            }
        }

        /// <summary>
        /// The name argument is not used: the class table goes at the dotted full type name. This
        /// is unlike ToLua, which registers the class under that name in the current module.
        /// </summary>
        public void BeginClass(Type t, Type baseType, string name = null)
        {
            current = NewClassInfo(t);
            current.BaseType = baseType;
            classes[t] = current;
            metaOfType.Clear();
            lua.RawGetInteger(LuaRegistry.Index, typesRef);
            GetInfoField(current, "cls");
            PushObject(lua, t);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        public void EndClass()
        {
            // Bases may be registered after their subclasses, so every class is linked again.
            foreach (ClassInfo info in classes.Values)
            {
                lua.RawGetInteger(LuaRegistry.Index, info.InfoRef);
                ClassInfo baseInfo = FindRegistered(info.BaseType);
                if (baseInfo == null || baseInfo == info)
                {
                    lua.PushNil();
                }
                else
                {
                    lua.RawGetInteger(LuaRegistry.Index, baseInfo.InfoRef);
                }
                lua.SetField(-2, "base");
                lua.Pop(1);
            }
            current = null;
        }

        public void BeginEnum(Type t)
        {
            BeginClass(t, null);
        }

        public void EndEnum()
        {
            EndClass();
        }

        void GetInfoField(ClassInfo info, string field)
        {
            lua.RawGetInteger(LuaRegistry.Index, info.InfoRef);
            lua.GetField(-1, field);
            lua.Remove(-2);
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            if (name.StartsWith("__"))
            {
                lua.RawGetInteger(LuaRegistry.Index, current.MetaRef);
            }
            else
            {
                GetInfoField(current, "cls");
            }
            PushFunction(func);
            lua.SetField(-2, name);
            lua.Pop(1);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            // A null get throws here when its delegate is made, unlike ToLua, which registers a
            // variable that has no getter.
            GetInfoField(current, "get");
            PushFunction(get);
            lua.SetField(-2, name);
            lua.Pop(1);
            if (set != null)
            {
                GetInfoField(current, "set");
                PushFunction(set);
                lua.SetField(-2, name);
                lua.Pop(1);
            }
        }

        ClassInfo FindRegistered(Type t)
        {
            for (; t != null; t = t.BaseType)
            {
                ClassInfo info;
                if (classes.TryGetValue(t, out info))
                {
                    return info;
                }
            }
            return null;
        }

        int MetaOf(Type t)
        {
            int meta;
            if (!metaOfType.TryGetValue(t, out meta))
            {
                ClassInfo info = FindRegistered(t);
                // An object of no registered class takes a registered interface it implements.
                foreach (Type i in t.GetInterfaces())
                {
                    if (info == null)
                    {
                        classes.TryGetValue(i, out info);
                    }
                }
                meta = info != null ? info.MetaRef : defaultMetaRef;
                metaOfType[t] = meta;
            }
            return meta;
        }

        // Pushes a C# object as userdata holding a handle; the same object gives the same userdata.
        internal void PushObject(Lua l, object o)
        {
            int h;
            l.RawGetInteger(LuaRegistry.Index, uboxRef);
            if (handles.TryGetValue(o, out h))
            {
                if (l.RawGetInteger(-1, h) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(1);
            }
            h = ++nextHandle;
            objects[h] = o;
            handles[o] = h;
            IntPtr block = l.NewUserData(sizeof(int));
            Marshal.WriteInt32(block, h);
            l.RawGetInteger(LuaRegistry.Index, MetaOf(o.GetType()));
            l.SetMetaTable(-2);
            l.PushCopy(-1);
            l.RawSetInteger(-3, h);
            l.Remove(-2);
        }

        // The C# object behind a userdata of this runtime, or null.
        internal object ToUserObject(Lua l, int pos)
        {
            if (l.Type(pos) != LuaType.UserData || l.GetMetaField(pos, "__csobj") == LuaType.Nil)
            {
                return null;
            }
            l.Pop(1);
            object o;
            objects.TryGetValue(Marshal.ReadInt32(l.ToUserData(pos)), out o);
            return o;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int CollectObject(IntPtr L)
        {
            LuaState state = Get(L);
            int h = Marshal.ReadInt32(Lua.FromIntPtr(L).ToUserData(1));
            object o;
            if (state.objects.TryGetValue(h, out o))
            {
                state.objects.Remove(h);
                int current;
                if (state.handles.TryGetValue(o, out current) && current == h)
                {
                    state.handles.Remove(o);
                }
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int MoveNext(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, ToLua.CheckObject<System.Collections.IEnumerator>(L, 1).MoveNext());
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_Current(IntPtr L)
        {
            try
            {
                ToLua.Push(L, ToLua.CheckObject<System.Collections.IEnumerator>(L, 1).Current);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Reset(IntPtr L)
        {
            try
            {
                ToLua.CheckObject<System.Collections.IEnumerator>(L, 1).Reset();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        // typeof(ClassTable) gives the System.Type the class was registered for; a full type name
        // as a string finds a type no wrap registers.
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int TypeOf(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaState state = Get(L);
            Type t = null;
            if (l.Type(1) == LuaType.Table)
            {
                l.RawGetInteger(LuaRegistry.Index, state.typesRef);
                l.PushCopy(1);
                l.RawGet(-2);
                t = state.ToUserObject(l, -1) as Type;
            }
            else if (l.Type(1) == LuaType.String)
            {
                t = FindType(l.ToString(1));
            }
            if (t == null)
            {
                return LuaDLL.luaL_throw(L, "typeof: not a registered class or type name");
            }
            state.PushObject(l, t);
            return 1;
        }

        static Type FindType(string name)
        {
            Type t = Type.GetType(name);
            if (t != null)
            {
                return t;
            }
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = a.GetType(name);
                if (t != null)
                {
                    return t;
                }
            }
            return null;
        }

        public void AddSearchPath(string path)
        {
            // A relative path is resolved against the current directory and accepted, unlike
            // ToLua, which throws a LuaException when the path is not a full one.
            string full = Path.GetFullPath(path);
            searchPaths.Insert(0, full);
            lua.GetGlobal("package");
            lua.GetField(-1, "path");
            string old = lua.ToString(-1);
            lua.Pop(1);
            lua.PushString(Path.Combine(full, "?.lua") + ";" + old);
            lua.SetField(-2, "path");
            lua.Pop(1);
        }

        // Runs the function on top of the stack with nargs arguments above it and returns all its
        // results; a Lua error, or a chunk that did not load (loaded), becomes a LuaException with
        // Lua's message.
        internal object[] PCall(Lua l, int oldTop, int nargs, LuaStatus loaded = LuaStatus.OK)
        {
            if (loaded != LuaStatus.OK || l.PCall(nargs, -1, 0) != LuaStatus.OK)
            {
                string msg = l.ToString(-1);
                l.SetTop(oldTop);
                throw new LuaException(msg);
            }
            int top = l.GetTop();
            object[] results = new object[top - oldTop];
            for (int i = 0; i < results.Length; i++)
            {
                results[i] = ToLua.ToObject(l, oldTop + 1 + i);
            }
            l.SetTop(oldTop);
            return results;
        }

        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            int top = lua.GetTop();
            return PCall(lua, top, 0, lua.LoadString(chunk, chunkName));
        }

        public object[] DoFile(string fileName)
        {
            string path = FindFile(fileName);
            if (path == null)
            {
                throw new LuaException(string.Format("cannot open {0}", fileName));
            }
            int top = lua.GetTop();
            return PCall(lua, top, 0, lua.LoadFile(path));
        }

        string FindFile(string fileName)
        {
            if (Path.IsPathRooted(fileName) && File.Exists(fileName))
            {
                return fileName;
            }
            foreach (string dir in searchPaths)
            {
                foreach (string name in new[] { fileName, fileName + ".lua" })
                {
                    string path = Path.Combine(dir, name);
                    if (File.Exists(path))
                    {
                        return path;
                    }
                }
            }
            return null;
        }

        public object Require(string moduleName)
        {
            int top = lua.GetTop();
            lua.GetGlobal("require");
            lua.PushString(moduleName);
            object[] results = PCall(lua, top, 1);
            return results.Length > 0 ? results[0] : null;
        }

        // The value at a dotted global path, or null.
        public object this[string fullPath]
        {
            get
            {
                int top = lua.GetTop();
                lua.PushGlobalTable();
                foreach (string part in fullPath.Split('.'))
                {
                    if (lua.Type(-1) != LuaType.Table)
                    {
                        lua.SetTop(top);
                        return null;
                    }
                    GetField(lua, part);
                }
                object o = ToLua.ToObject(lua, -1);
                lua.SetTop(top);
                return o;
            }
            set
            {
                int dot = fullPath.LastIndexOf('.');
                if (dot < 0)
                {
                    ToLua.Push(lua, value);
                    lua.SetGlobal(fullPath);
                    return;
                }
                PushClassTable(fullPath.Substring(0, dot));
                ToLua.Push(lua, value);
                lua.SetField(-2, fullPath.Substring(dot + 1));
                lua.Pop(1);
            }
        }

        public LuaFunction GetFunction(string name)
        {
            return this[name] as LuaFunction;
        }

        public LuaTable GetTable(string name)
        {
            return this[name] as LuaTable;
        }

        public LuaTable NewTable()
        {
            lua.NewTable();
            return new LuaTable(this, lua.Ref(LuaRegistry.Index));
        }

        internal void QueueUnref(int reference)
        {
            unrefs.Enqueue(reference);
        }

        // Releases the references C# let go of, then collects.
        public void Collect()
        {
            int reference;
            while (unrefs.TryDequeue(out reference))
            {
                lua.Unref(LuaRegistry.Index, reference);
            }
            lua.GarbageCollector(LuaGC.Collect, 0);
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func)
        {
            return GetLuaDelegate(func, null);
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self)
        {
            // A target that C# let go of leaves the cache, so its function can be released.
            luaDelegates.RemoveAll(w => !w.IsAlive);
            foreach (WeakReference w in luaDelegates)
            {
                LuaDelegate d = w.Target as LuaDelegate;
                if (d != null && d.func == func && Equals(d.self, self))
                {
                    return d;
                }
            }
            return null;
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func)
        {
            luaDelegates.Add(new WeakReference(target));
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self)
        {
            luaDelegates.Add(new WeakReference(target));
        }

        // A removed delegate's function may still be running, so its reference is only dropped
        // from the cache here and released by the LuaGC after C# lets go of it.
        public void DelayDispose(LuaBaseRef reference)
        {
            luaDelegates.RemoveAll(w =>
            {
                LuaDelegate d = w.Target as LuaDelegate;
                return d != null && reference != null && (Equals(d.func, reference) || Equals(d.self, reference));
            });
        }

        public void Dispose()
        {
            IntPtr handle = lua.Handle;
            lua.Dispose();
            states.Remove(handle);
        }
    }
}

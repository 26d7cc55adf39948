using System;
using GameFramework;
using GameFramework.Lua;
using LuaInterface;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// Owns the game's Lua state: binds the wraps when it wakes, and starts Main.lua's Main() in
    /// Initialization.
    /// </summary>
    public class LuaComponent : GameFrameworkComponent
    {
        LuaState luaState;

        /// <summary>
        /// The folder Lua modules and files are looked up in.
        /// </summary>
        public string SearchPath { get; set; }

        public LuaState LuaState
        {
            get { return luaState; }
        }

        protected override void Awake()
        {
            base.Awake();
            luaState = new LuaState();
            DelegateFactory.Init();
            LuaBinder.Bind(luaState);
        }

        // The engine's message when the application pauses or resumes.
        void OnApplicationPause(bool pause)
        {
            GameEntry.GetComponent<EventComponent>().Fire(this, new OnApplicationPauseEventArgs(pause));
        }

        void OnDestroy()
        {
            if (luaState != null)
            {
                luaState.Dispose();
                luaState = null;
            }
        }

        /// <summary>
        /// Exposes the framework components as the global table GameEntry (GameEntry.UI,
        /// GameEntry.Lua, ...), then runs Main.lua and its global function Main.
        /// </summary>
        public void Initialization()
        {
            if (!string.IsNullOrEmpty(SearchPath))
            {
                luaState.AddSearchPath(SearchPath);
            }
            LuaTable gameEntry = luaState.NewTable();
            foreach (GameFrameworkComponent component in GameEntry.Components)
            {
                string name = component.GetType().Name;
                if (name.EndsWith("Component"))
                {
                    name = name.Substring(0, name.Length - "Component".Length);
                }
                gameEntry[name] = component;
            }
            luaState["GameEntry"] = gameEntry;
            DoFile("Main.lua");
            CallFunction("Main", new object[0]);
        }

        public void DoFile(string fileName)
        {
            luaState.DoFile(fileName);
        }

        public LuaTable DoString(string chunk)
        {
            object[] results = luaState.DoString(chunk);
            return results.Length > 0 ? results[0] as LuaTable : null;
        }

        public object[] CallFunction(string funcName, params object[] args)
        {
            return CheckFunction(funcName).Call(args);
        }

        /// <summary>
        /// Calls tableName.methodName as a method: the table comes first, as self.
        /// </summary>
        public object[] CallMethod(string tableName, string methodName, params object[] args)
        {
            LuaTable table = luaState.GetTable(tableName);
            if (table == null)
            {
                throw new GameFrameworkException(string.Format("Lua table '{0}' is invalid.", tableName));
            }
            return LuaModule.Call(CheckFunction(tableName + "." + methodName), table, args);
        }

        LuaFunction CheckFunction(string funcName)
        {
            LuaFunction func = luaState.GetFunction(funcName);
            if (func == null)
            {
                throw new GameFrameworkException(string.Format("Lua function '{0}' is invalid.", funcName));
            }
            return func;
        }

        public LuaFunction GetFunction(string name)
        {
            return luaState.GetFunction(name);
        }

        public void LuaGC()
        {
            luaState.Collect();
        }

        public T Require<T>(string moduleName)
        {
            return (T)luaState.Require(moduleName);
        }
    }
}

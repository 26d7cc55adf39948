/*
 * Lets a Lua module supply a game procedure's behaviour by forwarding each procedure state-machine
 * hook to a same-named function on a Lua table. The constructor loads the module, builds its
 * instance table through the module's New, and caches OnUpdate. Each other hook looks up its Lua
 * function on every call. The looked-up function is called with the table as self and the
 * procedure owner. A missing Lua function is skipped, so a module defines only the hooks it needs.
 */
using GameFramework;
using GameFramework.Fsm;
using GameFramework.Procedure;
using LuaInterface;
using UnityGameFramework.Runtime;

namespace GameFramework.Procedure
{
    public class ProcedureLuaAdapter : ProcedureBase
    {
        /// <summary>
        /// Filled in by the constructor, which throws when no LuaComponent is registered, so later
        /// hooks can assume it is set.
        /// </summary>
        LuaComponent luaComponent;
        LuaFunction updateLuaFunction;
        /// <summary>
        /// Scratch slot shared by all hooks except OnUpdate, overwritten by each lookup, so it
        /// holds nothing between calls.
        /// </summary>
        LuaFunction luaFunction;
        LuaTable luaModule;

        public ProcedureLuaAdapter(string luaModuleName)
        {
            luaComponent = GameEntry.GetComponent<LuaComponent>();
            if (luaComponent == null)
            {
                throw new GameFrameworkException("not load lua componment");
            }

            // The module must return a table whose New accepts this adapter and returns the
            // instance table that every later hook passes as self.
            luaModule = luaComponent.Require<LuaTable>(luaModuleName).Invoke<ProcedureBase, LuaTable>("New", this);
            // The module name becomes the state name, so each Lua procedure is told apart by the
            // module it was loaded from.
            StateName = luaModuleName;
            // Looked up once here rather than per call, because OnUpdate runs every frame; a
            // function added to the table later is not seen.
            updateLuaFunction = luaModule.GetLuaFunction("OnUpdate");
        }

        /// <summary>
        /// Leaves this procedure and enters the one named: called from Lua with the owner a hook received.
        /// </summary>
        public new void ChangeState(IFsm<IProcedureManager> procedureOwner, string procedureName)
        {
            // Declared public with new so Lua, holding only this adapter, can reach the base state
            // change.
            base.ChangeState(procedureOwner, procedureName);
        }

        protected internal override void OnInit(IFsm<IProcedureManager> procedureOwner)
        {
            base.OnInit(procedureOwner);
            luaFunction = luaModule.GetLuaFunction("OnInit");
            if (luaFunction != null)
            {
                luaFunction.Call(luaModule, procedureOwner);
            }
        }

        protected internal override void OnDestroy(IFsm<IProcedureManager> procedureOwner)
        {
            base.OnDestroy(procedureOwner);
            luaFunction = luaModule.GetLuaFunction("OnDestroy");
            if (luaFunction != null)
            {
                luaFunction.Call(luaModule, procedureOwner);
            }
        }

        protected internal override void OnEnter(IFsm<IProcedureManager> procedureOwner)
        {
            base.OnEnter(procedureOwner);
            luaFunction = luaModule.GetLuaFunction("OnEnter");
            if (luaFunction != null)
            {
                luaFunction.Call(luaModule, procedureOwner);
            }
        }

        protected internal override void OnLeave(IFsm<IProcedureManager> procedureOwner, bool isShutdown)
        {
            // The Lua hook runs before the base leave, the reverse of the other hooks; isShutdown
            // is not passed to Lua.
            luaFunction = luaModule.GetLuaFunction("OnLeave");
            if (luaFunction != null)
            {
                luaFunction.Call(luaModule, procedureOwner);
            }
            base.OnLeave(procedureOwner, isShutdown);
        }

        protected internal override void OnUpdate(IFsm<IProcedureManager> procedureOwner, float elapseSeconds, float realElapseSeconds)
        {
            base.OnUpdate(procedureOwner, elapseSeconds, realElapseSeconds);

            if (updateLuaFunction != null)
            {
                // The protected-call sequence pushes self, owner and both elapsed times in the
                // order the Lua OnUpdate takes them; a Lua error surfaces through PCall instead of
                // unwinding mid-push.
                updateLuaFunction.BeginPCall();
                updateLuaFunction.Push(luaModule);
                updateLuaFunction.Push(procedureOwner);
                updateLuaFunction.Push(elapseSeconds);
                updateLuaFunction.Push(realElapseSeconds);
                updateLuaFunction.PCall();
                updateLuaFunction.EndPCall();
            }
        }
    }
}

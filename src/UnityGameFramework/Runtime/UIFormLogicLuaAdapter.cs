/*
 * Bridges a UI form's lifecycle to a Lua table handed in at open time, forwarding each hook to the
 * same-named Lua function. OnInit runs first and only prepares the form: it ensures a CanvasGroup
 * and localizes its texts. OnOpen binds the Lua table, gives it this logic object, and caches
 * OnUpdate. Every later hook depends on that table, looks its function up per call, and skips
 * functions Lua does not define.
 */
using GameFramework;
using GameFramework.UI;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

namespace UnityGameFramework.Runtime
{
    public class UIFormLogicLuaAdapter : UIFormLogic
    {
        LuaFunction updateLuaFunction;
        /// <summary>
        /// Scratch slot reused by every hook but OnUpdate; its value is replaced on each lookup.
        /// </summary>
        LuaFunction luaFunction;
        LuaTable luaModule;
        public CanvasGroup m_CanvasGroup { get; set; }

        protected internal override void OnInit(object userData)
        {
            base.OnInit(userData);
            m_CanvasGroup = gameObject.GetOrAddComponent<CanvasGroup>();
            LocalizationComponent languageComponent = GameEntry.GetComponent<LocalizationComponent>();
            if (languageComponent != null)
            {
                // Passing true includes inactive children, so texts hidden at init are localized
                // as well.
                Text[] texts = GetComponentsInChildren<Text>(true);
                for (int i = 0; i < texts.Length; i++)
                {
                    // Each non-empty label's current text is used as the key and replaced by the
                    // localized string; empty labels are left alone.
                    if (!string.IsNullOrEmpty(texts[i].text)) texts[i].text = languageComponent.GetString(texts[i].text);
                }
            }
        }

        protected internal override void OnOpen(object userData)
        {
            base.OnOpen(userData);
            // userData must be the form's Lua table; any other value leaves luaModule null and the
            // call below cannot run.
            luaModule = userData as LuaTable;
            // Hands this logic object to Lua before any hook runs, so the Lua side can drive the
            // form.
            luaModule.Call<LuaTable, UIFormLogic>("setUIFormLogic", luaModule, this);
            // Re-read on every open, so reopening with another table updates the per-frame hook.
            updateLuaFunction = luaModule.GetLuaFunction("OnUpdate");
            luaFunction = luaModule.GetLuaFunction("OnOpen");
            if (luaFunction != null)
            {
                // The same table goes in as both self and the open argument.
                luaFunction.Call(luaModule, userData);
            }
        }

        protected internal override void OnClose(object userData)
        {
            base.OnClose(userData);
            luaFunction = luaModule.GetLuaFunction("OnClose");
            if (luaFunction != null)
            {
                luaFunction.Call(luaModule, userData);
            }
        }

        protected internal override void OnPause()
        {
            base.OnPause();
            luaFunction = luaModule.GetLuaFunction("OnPause");
            if (luaFunction != null)
            {
                luaFunction.Call(luaModule);
            }
        }

        protected internal override void OnResume()
        {
            base.OnResume();
            luaFunction = luaModule.GetLuaFunction("OnResume");
            if (luaFunction != null)
            {
                luaFunction.Call(luaModule);
            }
        }

        protected internal override void OnCover()
        {
            base.OnCover();
            luaFunction = luaModule.GetLuaFunction("OnCover");
            if (luaFunction != null)
            {
                luaFunction.Call(luaModule);
            }
        }

        protected internal override void OnReveal()
        {
            base.OnReveal();
            luaFunction = luaModule.GetLuaFunction("OnReveal");
            if (luaFunction != null)
            {
                luaFunction.Call(luaModule);
            }
        }

        protected internal override void OnRefocus(object userData)
        {
            base.OnRefocus(userData);
            luaFunction = luaModule.GetLuaFunction("OnRefocus");
            if (luaFunction != null)
            {
                luaFunction.Call(luaModule, userData);
            }
        }

        protected internal override void OnDepthChanged(int uiGroupDepth, int depthInUIGroup)
        {
            base.OnDepthChanged(uiGroupDepth, depthInUIGroup);
            luaFunction = luaModule.GetLuaFunction("OnDepthChanged");
            if (luaFunction != null)
            {
                // Both depths reach Lua in the same order the framework gives them.
                luaFunction.Call(luaModule, uiGroupDepth, depthInUIGroup);
            }
        }

        protected internal override void OnUpdate(float elapseSeconds, float realElapseSeconds)
        {
            base.OnUpdate(elapseSeconds, realElapseSeconds);
            if (updateLuaFunction != null)
            {
                // Unlike the other hooks this uses a protected call, pushing self and both elapsed
                // times; there is no owner to pass for forms.
                updateLuaFunction.BeginPCall();
                updateLuaFunction.Push(luaModule);
                updateLuaFunction.Push(elapseSeconds);
                updateLuaFunction.Push(realElapseSeconds);
                updateLuaFunction.PCall();
                updateLuaFunction.EndPCall();
            }
        }
    }
}

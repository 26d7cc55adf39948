using DG.Tweening;
using GameFramework.Lua;
using LuaInterface;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// An entity logic driven by a Lua module table: each hook calls the module's function of the
    /// same name, when it has one, with the module as self. The module comes as the show's userData,
    /// so OnInit and OnShow hand the module this logic instead of the userData.
    /// </summary>
    public class LuaEntityLogic : EntityLogic
    {
        public LuaTable luaModule { get; set; }
        public string DebugInfo { get; set; }
        public string[] luaCompoentArray { get; set; }

        void CallLua(string name, params object[] args)
        {
            LuaModule.CallIfPresent(luaModule, name, args);
        }

        protected internal override void OnInit(object userData)
        {
            base.OnInit(userData);
            luaModule = userData as LuaTable;
            CallLua("OnInit", this);
        }

        protected internal override void OnShow(object userData)
        {
            base.OnShow(userData);
            // A pooled instance shown again may come with another module.
            if (userData is LuaTable)
            {
                luaModule = (LuaTable)userData;
            }
            CallLua("OnShow", this);
        }

        protected internal override void OnHide(object userData)
        {
            base.OnHide(userData);
            CallLua("OnHide", userData);
        }

        protected internal override void OnAttached(EntityLogic childEntity, Transform parentTransform, object userData)
        {
            base.OnAttached(childEntity, parentTransform, userData);
            CallLua("OnAttached", childEntity, parentTransform, userData);
        }

        protected internal override void OnDetached(EntityLogic childEntity, object userData)
        {
            base.OnDetached(childEntity, userData);
            CallLua("OnDetached", childEntity, userData);
        }

        protected internal override void OnAttachTo(EntityLogic parentEntity, Transform parentTransform, object userData)
        {
            base.OnAttachTo(parentEntity, parentTransform, userData);
            CallLua("OnAttachTo", parentEntity, parentTransform, userData);
        }

        protected internal override void OnDetachFrom(EntityLogic parentEntity, object userData)
        {
            base.OnDetachFrom(parentEntity, userData);
            CallLua("OnDetachFrom", parentEntity, userData);
        }

        protected internal override void OnUpdate(float elapseSeconds, float realElapseSeconds)
        {
            base.OnUpdate(elapseSeconds, realElapseSeconds);
            CallLua("OnUpdate", elapseSeconds, realElapseSeconds);
        }

        /// <summary>
        /// Puts the entity on the path's first point and moves it through the others over time
        /// seconds, speed scaling the pace. Where the path turns back (its horizontal direction
        /// reverses, so the fish has to face the other way), turnRoundCallback gets the waypoint's
        /// index when checkNeedTurnRound is set; finishCallback is called once at the last point.
        /// </summary>
        public Tween SetFishPath(Vector3[] path, float time, float speed, bool checkNeedTurnRound, LuaFunction turnRoundCallback, LuaFunction finishCallback)
        {
            CachedTransform.position = path[0];
            Tween tween = CachedTransform.DOPath(path, time)
                .OnWaypointChange(index =>
                {
                    if (checkNeedTurnRound && index > 0 && index < path.Length - 1
                        && (path[index].x - path[index - 1].x) * (path[index + 1].x - path[index].x) < 0f)
                    {
                        turnRoundCallback.Call(index);
                    }
                })
                .OnComplete(() => finishCallback.Call());
            tween.timeScale = speed;
            return tween;
        }
    }
}

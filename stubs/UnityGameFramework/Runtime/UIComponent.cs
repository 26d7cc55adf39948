// Stand-in for Unity Game Framework: UIComponent, the UI groups and their forms. A form asset is a blank
// GameObject named after the asset, carrying UIForm and UIFormLogicLuaAdapter; it opens at once, and a
// closed instance waits in the instance pool to be opened again.
using System;
using System.Collections.Generic;
using System.Linq;
using GameFramework;
using GameFramework.UI;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public sealed class UIComponent : GameFrameworkComponent
    {
        // A group holds its open forms, the bottom one first.
        internal sealed class UIGroup : IUIGroup
        {
            internal readonly string Name;
            internal readonly int Depth;
            internal readonly UIGroupHelperBase Helper;
            internal readonly List<UIForm> Forms = new List<UIForm>();

            internal UIGroup(string name, int depth, UIGroupHelperBase helper)
            {
                Name = name;
                Depth = depth;
                Helper = helper;
                helper.SetDepth(depth);
            }

            // Tells each form, from the top, its depth and whether it is covered, and paused (under a
            // form that pauses covered forms). A hook that closes its form ends this refresh: the close
            // refreshes the group.
            internal void Refresh()
            {
                bool pause = false;
                for (int i = Forms.Count - 1; i >= 0; i--)
                {
                    UIForm form = Forms[i];
                    bool covered = i < Forms.Count - 1;
                    if (form.DepthInUIGroup != i + 1)
                    {
                        form.DepthInUIGroup = i + 1;
                        form.Logic.OnDepthChanged(Depth, i + 1);
                        if (form.UIGroup != this)
                        {
                            return;
                        }
                    }
                    if (covered && !form.Covered)
                    {
                        form.Covered = true;
                        form.Logic.OnCover();
                        if (form.UIGroup != this)
                        {
                            return;
                        }
                    }
                    if (pause != form.Paused)
                    {
                        form.Paused = pause;
                        if (pause)
                        {
                            form.Logic.OnPause();
                        }
                        else
                        {
                            form.Logic.OnResume();
                        }
                        if (form.UIGroup != this)
                        {
                            return;
                        }
                    }
                    if (!covered && form.Covered)
                    {
                        form.Covered = false;
                        form.Logic.OnReveal();
                        if (form.UIGroup != this)
                        {
                            return;
                        }
                    }
                    pause |= form.PauseCoveredUIForm;
                }
            }
        }

        readonly List<UIGroup> groups = new List<UIGroup>();
        readonly List<UIForm> instances = new List<UIForm>();
        int serialId;
        float time;
        float releaseTime;

        public int UIGroupCount
        {
            get { return groups.Count; }
        }

        public float InstanceAutoReleaseInterval { get; set; } = 60f;

        public int InstanceCapacity { get; set; } = 16;

        public float InstanceExpireTime { get; set; } = 60f;

        // The pool's priority among the framework's pools; there is only this one.
        public int InstancePriority { get; set; }

        UIGroup FindGroup(string uiGroupName)
        {
            return groups.Find(g => g.Name == uiGroupName);
        }

        public bool HasUIGroup(string uiGroupName)
        {
            return FindGroup(uiGroupName) != null;
        }

        public IUIGroup GetUIGroup(string uiGroupName)
        {
            return FindGroup(uiGroupName);
        }

        public IUIGroup[] GetAllUIGroups()
        {
            return groups.ToArray();
        }

        public bool AddUIGroup(string uiGroupName)
        {
            return AddUIGroup(uiGroupName, 0, null);
        }

        public bool AddUIGroup(string uiGroupName, string uiGroupHelperTypeName)
        {
            return AddUIGroup(uiGroupName, 0, uiGroupHelperTypeName);
        }

        public bool AddUIGroup(string uiGroupName, int depth)
        {
            return AddUIGroup(uiGroupName, depth, null);
        }

        // The group's object is a child of this component's, carrying the named helper type (full
        // name) or the default helper.
        public bool AddUIGroup(string uiGroupName, int depth, string uiGroupHelperTypeName)
        {
            if (HasUIGroup(uiGroupName))
            {
                return false;
            }
            Type helperType = uiGroupHelperTypeName == null ? typeof(DefaultUIGroupHelper) : typeof(UIGroupHelperBase).Assembly.GetType(uiGroupHelperTypeName);
            if (helperType == null || helperType.IsAbstract || !typeof(UIGroupHelperBase).IsAssignableFrom(helperType))
            {
                throw new GameFrameworkException(string.Format("Can not create UI group helper '{0}'.", uiGroupHelperTypeName));
            }
            GameObject groupObject = new GameObject("UI Group - " + uiGroupName);
            groupObject.transform.SetParent(transform);
            groups.Add(new UIGroup(uiGroupName, depth, (UIGroupHelperBase)groupObject.AddComponent(helperType)));
            return true;
        }

        public bool HasUIForm(int serialId)
        {
            return GetUIForm(serialId) != null;
        }

        public bool HasUIForm(string uiFormAssetName)
        {
            return GetUIForm(uiFormAssetName) != null;
        }

        public UIForm GetUIForm(int serialId)
        {
            return GetAllLoadedUIForms().FirstOrDefault(f => f.SerialId == serialId);
        }

        public UIForm GetUIForm(string uiFormAssetName)
        {
            return GetUIForms(uiFormAssetName).FirstOrDefault();
        }

        public UIForm[] GetUIForms(string uiFormAssetName)
        {
            return GetAllLoadedUIForms().Where(f => f.UIFormAssetName == uiFormAssetName).ToArray();
        }

        public UIForm[] GetAllLoadedUIForms()
        {
            return groups.SelectMany(g => g.Forms).ToArray();
        }

        // Forms open at once, so none is ever loading.
        public int[] GetAllLoadingUIFormSerialIds()
        {
            return new int[0];
        }

        public bool IsLoadingUIForm(int serialId)
        {
            return false;
        }

        public bool IsLoadingUIForm(string uiFormAssetName)
        {
            return false;
        }

        public bool IsValidUIForm(UIForm uiForm)
        {
            return uiForm != null && uiForm.UIGroup != null;
        }

        public int OpenUIForm(string uiFormAssetName, string uiGroupName)
        {
            return OpenUIForm(uiFormAssetName, uiGroupName, false, null);
        }

        public int OpenUIForm(string uiFormAssetName, string uiGroupName, bool pauseCoveredUIForm)
        {
            return OpenUIForm(uiFormAssetName, uiGroupName, pauseCoveredUIForm, null);
        }

        public int OpenUIForm(string uiFormAssetName, string uiGroupName, object userData)
        {
            return OpenUIForm(uiFormAssetName, uiGroupName, false, userData);
        }

        // Takes a pooled instance of the asset or makes one (whose logic gets OnInit), puts it on top of
        // the group and opens it; the forms below are then covered.
        public int OpenUIForm(string uiFormAssetName, string uiGroupName, bool pauseCoveredUIForm, object userData)
        {
            UIGroup group = FindGroup(uiGroupName);
            if (group == null)
            {
                throw new GameFrameworkException(string.Format("UI group '{0}' is not exist.", uiGroupName));
            }
            UIForm form = instances.Find(f => f.UIFormAssetName == uiFormAssetName);
            bool isNewInstance = form == null;
            if (isNewInstance)
            {
                GameObject instance = new GameObject(uiFormAssetName);
                form = instance.AddComponent<UIForm>();
                form.UIFormAssetName = uiFormAssetName;
                form.Priority = InstancePriority;
                form.Logic = instance.AddComponent<UIFormLogicLuaAdapter>();
            }
            else
            {
                instances.Remove(form);
                form.gameObject.SetActive(true);
            }
            form.SerialId = ++serialId;
            form.UIGroup = group;
            form.PauseCoveredUIForm = pauseCoveredUIForm;
            form.Covered = false;
            form.Paused = false;
            form.DepthInUIGroup = 0;
            form.transform.SetParent(group.Helper.transform);
            if (isNewInstance)
            {
                form.Logic.OnInit(userData);
            }
            group.Forms.Add(form);
            form.Logic.OnOpen(userData);
            group.Refresh();
            return form.SerialId;
        }

        public void CloseUIForm(int serialId)
        {
            CloseUIForm(serialId, null);
        }

        public void CloseUIForm(int serialId, object userData)
        {
            UIForm form = GetUIForm(serialId);
            if (form == null)
            {
                throw new GameFrameworkException(string.Format("Can not find UI form '{0}'.", serialId));
            }
            CloseUIForm(form, userData);
        }

        public void CloseUIForm(UIForm uiForm)
        {
            CloseUIForm(uiForm, null);
        }

        // Closes the form, reveals the one below and puts the instance in the pool.
        public void CloseUIForm(UIForm uiForm, object userData)
        {
            UIGroup group = CheckOpen(uiForm);
            group.Forms.Remove(uiForm);
            uiForm.UIGroup = null;
            uiForm.Logic.OnClose(userData);
            group.Refresh();
            uiForm.gameObject.SetActive(false);
            uiForm.ReleaseTime = time;
            instances.Add(uiForm);
            ReleaseInstances();
        }

        UIGroup CheckOpen(UIForm uiForm)
        {
            if (!IsValidUIForm(uiForm))
            {
                throw new GameFrameworkException("UI form is invalid.");
            }
            return uiForm.UIGroup;
        }

        public void CloseAllLoadedUIForms()
        {
            CloseAllLoadedUIForms(null);
        }

        public void CloseAllLoadedUIForms(object userData)
        {
            foreach (UIForm form in GetAllLoadedUIForms())
            {
                if (IsValidUIForm(form))
                {
                    CloseUIForm(form, userData);
                }
            }
        }

        // Nothing is ever loading.
        public void CloseAllLoadingUIForms()
        {
        }

        public void RefocusUIForm(UIForm uiForm)
        {
            RefocusUIForm(uiForm, null);
        }

        // Brings the form to the top of its group.
        public void RefocusUIForm(UIForm uiForm, object userData)
        {
            UIGroup group = CheckOpen(uiForm);
            group.Forms.Remove(uiForm);
            group.Forms.Add(uiForm);
            group.Refresh();
            uiForm.Logic.OnRefocus(userData);
        }

        public void SetUIFormLocked(UIForm uiForm, bool locked)
        {
            uiForm.Locked = locked;
        }

        public void SetUIFormPriority(UIForm uiForm, int priority)
        {
            uiForm.Priority = priority;
        }

        // Destroys the unlocked pooled instances that expired or exceed the capacity, lowest priority
        // and longest unused first.
        void ReleaseInstances()
        {
            foreach (UIForm form in instances.Where(f => !f.Locked).OrderBy(f => f.Priority).ThenBy(f => f.ReleaseTime).ToArray())
            {
                if (instances.Count > InstanceCapacity || time - form.ReleaseTime >= InstanceExpireTime)
                {
                    instances.Remove(form);
                    Destroy(form.gameObject);
                }
            }
        }

        // Each frame: the open forms that are not paused update, top first; the pool is checked every
        // InstanceAutoReleaseInterval seconds.
        void Update()
        {
            time += Time.unscaledDeltaTime;
            if (time - releaseTime >= InstanceAutoReleaseInterval)
            {
                releaseTime = time;
                ReleaseInstances();
            }
            foreach (UIForm form in GetAllLoadedUIForms().Reverse())
            {
                if (IsValidUIForm(form) && !form.Paused)
                {
                    form.Logic.OnUpdate(Time.deltaTime, Time.unscaledDeltaTime);
                }
            }
        }
    }
}

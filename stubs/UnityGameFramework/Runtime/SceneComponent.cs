// Stand-in for Unity Game Framework's SceneComponent. LoadScene puts the scene asset name on the
// loading list and UnloadScene moves a loaded one to the unloading list; the next frame's Update
// finishes both (loading to loaded, unloading dropped). No scene brings a camera, so MainCamera is nil.
using System.Collections.Generic;
using System.IO;
using GameFramework;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public sealed class SceneComponent : GameFrameworkComponent
    {
        readonly List<string> loaded = new List<string>();
        readonly List<string> loading = new List<string>();
        readonly List<string> unloading = new List<string>();

        public Camera MainCamera { get; private set; }

        // The scene's name: the asset name without its folders and extension.
        public static string GetSceneName(string sceneAssetName)
        {
            return Path.GetFileNameWithoutExtension(sceneAssetName);
        }

        public bool SceneIsLoaded(string sceneAssetName)
        {
            return loaded.Contains(sceneAssetName);
        }

        public string[] GetLoadedSceneAssetNames()
        {
            return loaded.ToArray();
        }

        public bool SceneIsLoading(string sceneAssetName)
        {
            return loading.Contains(sceneAssetName);
        }

        public string[] GetLoadingSceneAssetNames()
        {
            return loading.ToArray();
        }

        public bool SceneIsUnloading(string sceneAssetName)
        {
            return unloading.Contains(sceneAssetName);
        }

        public string[] GetUnloadingSceneAssetNames()
        {
            return unloading.ToArray();
        }

        public void LoadScene(string sceneAssetName)
        {
            LoadScene(sceneAssetName, null);
        }

        public void LoadScene(string sceneAssetName, object userData)
        {
            if (SceneIsLoaded(sceneAssetName) || SceneIsLoading(sceneAssetName) || SceneIsUnloading(sceneAssetName))
            {
                throw new GameFrameworkException(string.Format("Scene asset '{0}' is already loaded, being loaded or being unloaded.", sceneAssetName));
            }
            loading.Add(sceneAssetName);
        }

        public void UnloadScene(string sceneAssetName)
        {
            UnloadScene(sceneAssetName, null);
        }

        public void UnloadScene(string sceneAssetName, object userData)
        {
            if (!loaded.Remove(sceneAssetName))
            {
                throw new GameFrameworkException(string.Format("Scene asset '{0}' is not loaded.", sceneAssetName));
            }
            unloading.Add(sceneAssetName);
        }

        void Update()
        {
            loaded.AddRange(loading);
            loading.Clear();
            unloading.Clear();
        }
    }
}

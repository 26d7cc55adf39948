// Stand-in for Unity Game Framework's ResourceComponent (and ReadWritePathType). Assets are the files
// under the read-only path (the streaming assets path when the component wakes), each file its own
// resource, each folder a resource group ("" is the whole path). A load finishes at once: a text
// file gives its text, any other file its bytes, through the decrypt callback when one is set. There
// is no update server: UpdateVersionList fires VersionListUpdateFailureEventArgs through the Event
// component, and the other update calls need no work; the settings keep what they are given.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using GameFramework;
using GameFramework.Resource;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public enum ReadWritePathType
    {
        Unspecified,
        TemporaryCache,
        PersistentData
    }

    public sealed class ResourceComponent : GameFrameworkComponent
    {
        static readonly string[] textExtensions = { ".txt", ".json", ".xml", ".csv", ".lua", ".html", ".htm", ".yaml" };

        DecryptResourceCallback decryptResourceCallback;

        public string ReadOnlyPath { get; set; }

        public string ReadWritePath
        {
            get { return Application.persistentDataPath; }
        }

        /// <summary>
        /// The real component returns the type chosen in its settings, which may be Unspecified or
        /// TemporaryCache, and its ReadWritePath then follows that choice; here the type is fixed
        /// to PersistentData and the path to the persistent data path.
        /// </summary>
        public ReadWritePathType ReadWritePathType
        {
            get { return ReadWritePathType.PersistentData; }
        }

        public ResourceMode ResourceMode { get; private set; }

        public string CurrentVariant { get; private set; }

        /// <summary>
        /// The real value comes from the resource manager's version list; with no version list here
        /// it is always empty.
        /// </summary>
        public string ApplicableGameVersion
        {
            get { return string.Empty; }
        }

        // The version of the resources in the read-only path.
        public int InternalResourceVersion { get; set; }

        public float UnloadUnusedAssetsInterval { get; set; }

        public string UpdatePrefixUri { get; set; }

        public int UpdateRetryCount { get; set; }

        public float AssetAutoReleaseInterval { get; set; }

        public int AssetCapacity { get; set; }

        public float AssetExpireTime { get; set; }

        public int AssetPriority { get; set; }

        public float ResourceAutoReleaseInterval { get; set; }

        public int ResourceCapacity { get; set; }

        public float ResourceExpireTime { get; set; }

        public int ResourcePriority { get; set; }

        public int AssetCount
        {
            get { return Files(string.Empty).Length; }
        }

        public int ResourceCount
        {
            get { return AssetCount; }
        }

        public int ResourceGroupCount
        {
            get { return Directory.Exists(ReadOnlyPath) ? Directory.GetDirectories(ReadOnlyPath, "*", SearchOption.AllDirectories).Length + 1 : 0; }
        }

        // Nothing is downloaded for an update, and each load finishes on the one load agent at once.
        public int UpdateWaitingCount
        {
            get { return 0; }
        }

        public int UpdatingCount
        {
            get { return 0; }
        }

        public int LoadTotalAgentCount
        {
            get { return 1; }
        }

        public int LoadFreeAgentCount
        {
            get { return 1; }
        }

        public int LoadWorkingAgentCount
        {
            get { return 0; }
        }

        public int LoadWaitingTaskCount
        {
            get { return 0; }
        }

        protected override void Awake()
        {
            base.Awake();
            ReadOnlyPath = Application.streamingAssetsPath;
        }

        public void SetResourceMode(ResourceMode resourceMode)
        {
            ResourceMode = resourceMode;
        }

        public void SetCurrentVariant(string currentVariant)
        {
            CurrentVariant = currentVariant;
        }

        public void SetDecryptResourceCallback(DecryptResourceCallback decryptResourceCallback)
        {
            this.decryptResourceCallback = decryptResourceCallback;
        }

        // Loaded assets are not held, so only the collection is left to do.
        public void UnloadUnusedAssets(bool performGCCollect)
        {
            if (performGCCollect)
            {
                GC.Collect();
            }
        }

        public void ForceUnloadUnusedAssets(bool performGCCollect)
        {
            UnloadUnusedAssets(performGCCollect);
        }

        public void InitResources()
        {
        }

        /// <summary>
        /// The real check reads the version list in the read-write path and asks for an update when
        /// that file is missing; here only the stored InternalResourceVersion is compared.
        /// </summary>
        public CheckVersionListResult CheckVersionList(int latestInternalResourceVersion)
        {
            return latestInternalResourceVersion == InternalResourceVersion ? CheckVersionListResult.Updated : CheckVersionListResult.NeedUpdate;
        }

        public void UpdateVersionList(int versionListLength, int versionListHashCode, int versionListZipLength, int versionListZipHashCode)
        {
            GameEntry.GetComponent<EventComponent>().Fire(this, new VersionListUpdateFailureEventArgs(new GameFramework.Resource.VersionListUpdateFailureEventArgs(UpdatePrefixUri + "/version.dat", "There is no update server: the resources are the read-only files.")));
        }

        public void CheckResources()
        {
        }

        public void CheckReadOnlyResources()
        {
        }

        public void UpdateResources()
        {
        }

        public void LoadAsset(string assetName, LoadAssetCallbacks loadAssetCallbacks)
        {
            LoadAsset(assetName, loadAssetCallbacks, null);
        }

        // Calls the success callback with the asset, or the failure callback (an exception when there
        // is none) for a file that is not there.
        public void LoadAsset(string assetName, LoadAssetCallbacks loadAssetCallbacks, object userData)
        {
            Stopwatch watch = Stopwatch.StartNew();
            string path = Path.Combine(ReadOnlyPath, assetName);
            if (!File.Exists(path))
            {
                string errorMessage = string.Format("Can not load asset '{0}', file '{1}' is not exist.", assetName, path);
                if (loadAssetCallbacks.LoadAssetFailureCallback == null)
                {
                    throw new GameFrameworkException(errorMessage);
                }
                loadAssetCallbacks.LoadAssetFailureCallback(assetName, LoadResourceStatus.NotExist, errorMessage, userData);
                return;
            }
            byte[] bytes = File.ReadAllBytes(path);
            string extension = Path.GetExtension(path);
            if (decryptResourceCallback != null)
            {
                bytes = decryptResourceCallback(bytes, 0, bytes.Length, Path.GetFileNameWithoutExtension(path), CurrentVariant, extension, true);
            }
            object asset = textExtensions.Contains(extension.ToLowerInvariant()) ? (object)Encoding.UTF8.GetString(bytes) : bytes;
            if (loadAssetCallbacks.LoadAssetUpdateCallback != null)
            {
                loadAssetCallbacks.LoadAssetUpdateCallback(assetName, 1f, userData);
            }
            if (loadAssetCallbacks.LoadAssetSuccessCallback != null)
            {
                loadAssetCallbacks.LoadAssetSuccessCallback(assetName, asset, (float)watch.Elapsed.TotalSeconds, userData);
            }
        }

        /// <summary>
        /// The real component gives the asset back to its asset pool; this body does nothing.
        /// </summary>
        public void UnloadAsset(object asset)
        {
        }

        public bool GetResourceGroupReady(string resourceGroupName)
        {
            return Directory.Exists(GroupPath(resourceGroupName));
        }

        public int GetResourceGroupResourceCount(string resourceGroupName)
        {
            return Files(resourceGroupName).Length;
        }

        public int GetResourceGroupReadyResourceCount(string resourceGroupName)
        {
            return GetResourceGroupResourceCount(resourceGroupName);
        }

        public int GetResourceGroupTotalLength(string resourceGroupName)
        {
            return (int)Files(resourceGroupName).Sum(f => new FileInfo(f).Length);
        }

        public int GetResourceGroupTotalReadyLength(string resourceGroupName)
        {
            return GetResourceGroupTotalLength(resourceGroupName);
        }

        public float GetResourceGroupProgress(string resourceGroupName)
        {
            return GetResourceGroupReady(resourceGroupName) ? 1f : 0f;
        }

        public bool ResourceExist(string resourceName)
        {
            return File.Exists(Path.Combine(ReadOnlyPath, resourceName));
        }

        // Downloads the URI to the resource's place under the read-write path.
        public void AddResourceDownload(string resourceName, string downloadUri)
        {
            GameEntry.GetComponent<DownloadComponent>().AddDownload(Path.Combine(ReadWritePath, resourceName), downloadUri);
        }

        string GroupPath(string resourceGroupName)
        {
            return string.IsNullOrEmpty(resourceGroupName) ? ReadOnlyPath : Path.Combine(ReadOnlyPath, resourceGroupName);
        }

        string[] Files(string resourceGroupName)
        {
            string path = GroupPath(resourceGroupName);
            return Directory.Exists(path) ? Directory.GetFiles(path, "*", SearchOption.AllDirectories) : new string[0];
        }
    }
}

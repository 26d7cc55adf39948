using System.IO;
using GameFramework;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// The start-up configuration: the templates of the start-up forms, the device model config, the
    /// build info and the default dictionary. The build info file is BuildInfo.txt and the default
    /// dictionary DefaultDictionary.txt, both under the streaming assets path; the build info is
    /// plain text, one "key=value" per line (LaunchWebUrl=...), blank lines skipped.
    /// </summary>
    public class ConfigComponent : GameFrameworkComponent
    {
        public const string BuildInfoFileName = "BuildInfo.txt";
        public const string DefaultDictionaryFileName = "DefaultDictionary.txt";

        // The device model config is set on the component in the scene (the start sets none); the
        // build info by InitBuildInfo.
        GameFramework.Config.DeviceModelConfig deviceModelConfig;
        GameFramework.Config.BuildInfo buildInfo;

        public GameObject UpdateResourceFormTemplate { get; set; }

        public GameObject DialogForm { get; set; }

        public GameObject LogoVideo { get; set; }

        public GameFramework.Config.DeviceModelConfig DeviceModelConfig
        {
            get { return deviceModelConfig; }
        }

        public GameFramework.Config.BuildInfo BuildInfo
        {
            get { return buildInfo; }
        }

        /// <summary>
        /// Reads the build info file; a missing file or a line without '=' fails.
        /// </summary>
        public void InitBuildInfo()
        {
            string path = Path.Combine(Application.streamingAssetsPath, BuildInfoFileName);
            if (!File.Exists(path))
            {
                throw new GameFrameworkException(string.Format("Can not load build info from '{0}'.", path));
            }
            string launchWebUrl = null;
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                int split = line.IndexOf('=');
                if (split <= 0)
                {
                    throw new GameFrameworkException(string.Format("Build info '{0}' is invalid.", path));
                }
                if (line.Substring(0, split).Trim() == "LaunchWebUrl")
                {
                    launchWebUrl = line.Substring(split + 1).Trim();
                }
            }
            buildInfo = new GameFramework.Config.BuildInfo(launchWebUrl);
        }

        /// <summary>
        /// Hands the default dictionary to the localization component.
        /// </summary>
        public void InitDefaultDictionary()
        {
            GameEntry.GetComponent<LocalizationComponent>().LoadDictionary(DefaultDictionaryFileName, "Default");
        }

        /// <summary>
        /// The launch URL of the build info, which InitBuildInfo must have read.
        /// </summary>
        public string GetLaunchWebUrl()
        {
            if (buildInfo == null)
            {
                throw new GameFrameworkException("Build info is not initialized.");
            }
            return buildInfo.LaunchWebUrl;
        }
    }
}

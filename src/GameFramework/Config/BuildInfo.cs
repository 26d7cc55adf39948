namespace GameFramework.Config
{
    /// <summary>
    /// What the build was made with, as read from the build info file by ConfigComponent.InitBuildInfo.
    /// </summary>
    public class BuildInfo
    {
        public BuildInfo(string launchWebUrl)
        {
            LaunchWebUrl = launchWebUrl;
        }

        /// <summary>
        /// The web page the game opens at launch.
        /// </summary>
        public string LaunchWebUrl { get; private set; }
    }
}

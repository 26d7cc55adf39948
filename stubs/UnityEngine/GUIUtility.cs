// Stand-in for the Unity engine: GUIUtility's system clipboard, held in memory.
namespace UnityEngine
{
    public class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = string.Empty;
    }
}

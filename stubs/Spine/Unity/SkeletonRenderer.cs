// Stand-in for spine-unity: SkeletonRenderer, declared with its delegates.
namespace Spine.Unity
{
    public class SkeletonRenderer : UnityEngine.MonoBehaviour
    {
        public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);

        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
    }
}

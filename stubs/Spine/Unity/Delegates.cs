// Stand-in for spine-unity: its namespace-level delegates and the argument types they take; declared only.
namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(SkeletonRenderer animated);

    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

    public class SkeletonRendererInstruction
    {
    }

    public class MeshGeneratorBuffers
    {
    }
}

// Stand-in for the Unity engine: AudioClip, declared with its PCM callback delegates.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);
    }
}

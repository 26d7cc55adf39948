// Stand-in for the Unity engine: AnimationCurve and Keyframe. Evaluate interpolates between the keys
// as the engine does (cubic Hermite over each key's out-tangent and the next key's in-tangent; an
// infinite tangent holds the value) and clamps before the first key and after the last.
using System;

namespace UnityEngine
{
    public struct Keyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;

        public Keyframe(float time, float value) : this(time, value, 0f, 0f)
        {
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }
    }

    public sealed class AnimationCurve
    {
        Keyframe[] curveKeys;

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        /// <summary>
        /// A copy of the keys, in time order; setting them sorts a copy.
        /// </summary>
        public Keyframe[] keys
        {
            get { return (Keyframe[])curveKeys.Clone(); }
            set
            {
                curveKeys = (Keyframe[])value.Clone();
                Array.Sort(curveKeys, (a, b) => a.time.CompareTo(b.time));
            }
        }

        public float Evaluate(float time)
        {
            if (curveKeys.Length == 0)
            {
                return 0f;
            }
            if (time <= curveKeys[0].time)
            {
                return curveKeys[0].value;
            }
            for (int i = 1; i < curveKeys.Length; i++)
            {
                Keyframe k0 = curveKeys[i - 1];
                Keyframe k1 = curveKeys[i];
                if (time > k1.time)
                {
                    continue;
                }
                if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent))
                {
                    return k0.value;
                }
                float dt = k1.time - k0.time;
                float s = (time - k0.time) / dt;
                float s2 = s * s;
                float s3 = s2 * s;
                return (2f * s3 - 3f * s2 + 1f) * k0.value
                    + (s3 - 2f * s2 + s) * dt * k0.outTangent
                    + (-2f * s3 + 3f * s2) * k1.value
                    + (s3 - s2) * dt * k1.inTangent;
            }
            return curveKeys[curveKeys.Length - 1].value;
        }
    }
}

// Stand-in for DOTween: Tween, the path tween of a Transform (DOPath, linear at an even pace), its waypoint and
// completion callbacks, and DOTween.ManualUpdate, which advances the running tweens; the start calls it each
// frame, as the engine's loop would. A tween whose target was destroyed stops without its callbacks.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        // Scales the time the tween is advanced by.
        public float timeScale = 1f;

        internal TweenCallback onComplete;
        internal TweenCallback<int> onWaypointChange;
        internal bool active = true;

        // Advances the tween by the (scaled) time; the tween sets active to false when it ends.
        internal abstract void Advance(float deltaTime);
    }

    // Moves the target from where it is through the waypoints, at an even pace over the duration.
    internal sealed class PathTween : Tween
    {
        readonly Transform target;
        readonly Vector3[] points;
        readonly float[] distances;
        readonly float duration;
        double elapsed;
        int reached = -1;

        internal PathTween(Transform target, Vector3[] path, float duration)
        {
            this.target = target;
            this.duration = duration;
            points = new Vector3[path.Length + 1];
            points[0] = target.position;
            Array.Copy(path, 0, points, 1, path.Length);
            distances = new float[points.Length];
            for (int i = 1; i < points.Length; i++)
            {
                distances[i] = distances[i - 1] + Vector3.Distance(points[i - 1], points[i]);
            }
        }

        internal override void Advance(float deltaTime)
        {
            if (target == null)
            {
                active = false;
                return;
            }
            elapsed += deltaTime;
            bool complete = elapsed >= duration;
            float distance = complete ? distances[distances.Length - 1] : (float)(elapsed / duration) * distances[distances.Length - 1];
            int segment = 1;
            while (segment < points.Length - 1 && distances[segment] < distance)
            {
                segment++;
            }
            float length = distances[segment] - distances[segment - 1];
            target.position = length > 0f ? Vector3.Lerp(points[segment - 1], points[segment], (distance - distances[segment - 1]) / length) : points[segment];
            // Waypoint i is points[i + 1]; each one passed is called back once, in order.
            while (reached + 2 < points.Length && distances[reached + 2] <= distance)
            {
                reached++;
                if (onWaypointChange != null)
                {
                    onWaypointChange(reached);
                }
            }
            if (complete)
            {
                active = false;
                if (onComplete != null)
                {
                    onComplete();
                }
            }
        }
    }

    public static class DOTween
    {
        static readonly List<Tween> running = new List<Tween>();

        internal static T Play<T>(T tween) where T : Tween
        {
            running.Add(tween);
            return tween;
        }

        // Advances every running tween by the frame's time, scaled by its timeScale.
        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
        {
            foreach (Tween tween in running.ToArray())
            {
                if (tween.active)
                {
                    tween.Advance(deltaTime * tween.timeScale);
                }
            }
            running.RemoveAll(t => !t.active);
        }
    }

    public static class ShortcutExtensions
    {
        public static Tween DOPath(this Transform target, Vector3[] path, float duration)
        {
            return DOTween.Play(new PathTween(target, path, duration));
        }
    }

    public static class TweenSettingsExtensions
    {
        // Called with the index of each waypoint in the path as the target reaches it.
        public static T OnWaypointChange<T>(this T t, TweenCallback<int> action) where T : Tween
        {
            t.onWaypointChange = action;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }
}

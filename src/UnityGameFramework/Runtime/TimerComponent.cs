using System.Collections.Generic;
using GameFramework.Timer;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// Timers: AddTimer fires the trigger once the delay (in milliseconds) has passed, then again
    /// after each further delay, repeat times in all, unless RemoveTimer cancels it first. A timer
    /// without a trigger fires instead, through the Event component, a LuaEventArgs with id
    /// TimerEventId and the timer's id as user data. Each frame's Update advances the timers by the
    /// frame's time.
    /// </summary>
    public class TimerComponent : GameFrameworkComponent
    {
        sealed class Timer
        {
            public ulong Id;
            public uint Delay;
            public uint Left;
            public float Remaining;
            public TimerTrigger Trigger;
            public object Arg;
        }

        readonly Dictionary<ulong, Timer> timers = new Dictionary<ulong, Timer>();
        ulong lastId;

        /// <summary>
        /// The id of the timer event, by Game Framework's custom: the hash of the type.
        /// </summary>
        public int TimerEventId
        {
            get { return typeof(TimerComponent).GetHashCode(); }
        }

        public ulong AddTimer(uint delayTime, uint repeat)
        {
            return AddTimer(delayTime, repeat, null, null);
        }

        public ulong AddTimer(uint delayTime, uint repeat, TimerTrigger trigger)
        {
            return AddTimer(delayTime, repeat, trigger, null);
        }

        /// <summary>
        /// Returns the new timer's id; the trigger gets it back with arg each time it fires.
        /// </summary>
        public ulong AddTimer(uint delayTime, uint repeat, TimerTrigger trigger, object arg)
        {
            ulong id = ++lastId;
            if (repeat > 0)
            {
                timers[id] = new Timer { Id = id, Delay = delayTime, Left = repeat, Remaining = delayTime, Trigger = trigger, Arg = arg };
            }
            return id;
        }

        public void RemoveTimer(ulong timerId)
        {
            timers.Remove(timerId);
        }

        void Update()
        {
            float elapsed = Time.deltaTime * 1000f;
            foreach (Timer timer in new List<Timer>(timers.Values))
            {
                timer.Remaining -= elapsed;
                // A trigger may remove its own timer or another: a removed timer fires no more.
                while (timer.Remaining <= 0f && timers.ContainsKey(timer.Id))
                {
                    if (--timer.Left == 0)
                    {
                        timers.Remove(timer.Id);
                    }
                    timer.Remaining += timer.Delay;
                    if (timer.Trigger != null)
                    {
                        timer.Trigger(timer.Id, timer.Arg);
                    }
                    else
                    {
                        GameEntry.GetComponent<EventComponent>().Fire(this, new LuaEventArgs(TimerEventId, timer.Id));
                    }
                }
            }
        }
    }
}

// Stand-in for Unity Game Framework's EventComponent: handlers subscribed by event id. Fire queues an
// event, and the component's next Update hands the queued events to their handlers in the order
// fired; FireNow hands one out at once. An event without a handler is dropped.
using System;
using System.Collections.Generic;
using System.Linq;
using GameFramework.Event;

namespace UnityGameFramework.Runtime
{
    public sealed class EventComponent : GameFrameworkComponent
    {
        readonly Dictionary<int, EventHandler<GameEventArgs>> handlers = new Dictionary<int, EventHandler<GameEventArgs>>();
        readonly List<KeyValuePair<object, GameEventArgs>> fired = new List<KeyValuePair<object, GameEventArgs>>();

        public void Subscribe(int id, EventHandler<GameEventArgs> handler)
        {
            handlers[id] = Handlers(id) + handler;
        }

        public void Unsubscribe(int id, EventHandler<GameEventArgs> handler)
        {
            handlers[id] = Handlers(id) - handler;
        }

        public bool Check(int id, EventHandler<GameEventArgs> handler)
        {
            EventHandler<GameEventArgs> subscribed = Handlers(id);
            return subscribed != null && subscribed.GetInvocationList().Contains(handler);
        }

        public void Fire(object sender, GameEventArgs e)
        {
            fired.Add(new KeyValuePair<object, GameEventArgs>(sender, e));
        }

        public void FireNow(object sender, GameEventArgs e)
        {
            EventHandler<GameEventArgs> handler = Handlers(e.Id);
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        EventHandler<GameEventArgs> Handlers(int id)
        {
            EventHandler<GameEventArgs> handler;
            handlers.TryGetValue(id, out handler);
            return handler;
        }

        // Events fired while these are handled wait for the next Update.
        void Update()
        {
            KeyValuePair<object, GameEventArgs>[] events = fired.ToArray();
            fired.Clear();
            foreach (KeyValuePair<object, GameEventArgs> e in events)
            {
                FireNow(e.Key, e.Value);
            }
        }
    }
}

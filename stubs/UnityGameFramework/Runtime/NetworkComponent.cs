// Stand-in for Unity Game Framework's NetworkComponent: creates, finds and destroys network channels and updates them each frame.
// A channel's connection fires NetworkConnectedEventArgs through the Event component, from the callback
// NetworkChannelConnected that the component adds to at creation (a plain assignment from Lua replaces it).
using System.Collections.Generic;
using System.Linq;
using GameFramework;
using GameFramework.Network;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public sealed partial class NetworkComponent : GameFrameworkComponent
    {
        readonly Dictionary<string, NetworkManager.NetworkChannel> channels = new Dictionary<string, NetworkManager.NetworkChannel>();

        public int NetworkChannelCount
        {
            get { return channels.Count; }
        }

        public bool HasNetworkChannel(string name)
        {
            return channels.ContainsKey(name);
        }

        /// <summary>
        /// The channel of that name, or null.
        /// </summary>
        public INetworkChannel GetNetworkChannel(string name)
        {
            NetworkManager.NetworkChannel channel;
            return channels.TryGetValue(name, out channel) ? channel : null;
        }

        public INetworkChannel[] GetAllNetworkChannels()
        {
            return channels.Values.ToArray<INetworkChannel>();
        }

        public INetworkChannel CreateNetworkChannel(string name, INetworkChannelHelper networkChannelHelper)
        {
            if (HasNetworkChannel(name))
            {
                throw new GameFrameworkException(string.Format("Already exist network channel '{0}'.", name));
            }
            NetworkManager.NetworkChannel channel = new NetworkManager.NetworkChannel(name, networkChannelHelper);
            channel.NetworkChannelConnected += (c, userData) => GameEntry.GetComponent<EventComponent>().Fire(this, new NetworkConnectedEventArgs(new GameFramework.Network.NetworkConnectedEventArgs(c, userData)));
            channels.Add(channel.Name, channel);
            return channel;
        }

        /// <summary>
        /// Shuts the channel down (closing it without callbacks) and forgets it; false when there is none.
        /// </summary>
        public bool DestroyNetworkChannel(string name)
        {
            NetworkManager.NetworkChannel channel;
            if (!channels.TryGetValue(name, out channel))
            {
                return false;
            }
            channel.Shutdown();
            return channels.Remove(channel.Name);
        }

        void Update()
        {
            foreach (NetworkManager.NetworkChannel channel in channels.Values.ToArray())
            {
                channel.Update(Time.deltaTime, Time.unscaledDeltaTime);
            }
        }

        void OnDestroy()
        {
            foreach (NetworkManager.NetworkChannel channel in channels.Values)
            {
                channel.Shutdown();
            }
            channels.Clear();
        }
    }
}

// Stands in for Game Framework's GameFramework.Network.NetworkManager.NetworkChannel: a TCP client channel over System.Net.Sockets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameFramework.Network
{
    public sealed partial class NetworkManager
    {
        /// <summary>
        /// Connects and sends on the caller's thread. A background thread only collects the bytes
        /// received; Update splits them into packets through the helper and raises every callback
        /// on the caller's thread.
        /// </summary>
        public sealed partial class NetworkChannel : INetworkChannel, IDisposable
        {
            readonly string name;
            readonly INetworkChannelHelper helper;
            readonly Dictionary<int, IPacketHandler> handlers = new Dictionary<int, IPacketHandler>();
            // Filled by the receive thread; guarded by a lock on itself.
            readonly MemoryStream incoming = new MemoryStream();
            readonly List<byte> received = new List<byte>();
            Socket socket;
            bool remoteClosed;
            string receiveError;
            byte[] header;
            int bodyLength = -1;
            float heartBeatElapseSeconds;
            int missHeartBeatCount;

            public GameFrameworkAction<NetworkChannel, object> NetworkChannelConnected;
            public GameFrameworkAction<NetworkChannel> NetworkChannelClosed;
            public GameFrameworkAction<NetworkChannel, int, object> NetworkChannelSended;
            public GameFrameworkAction<NetworkChannel, int> NetworkChannelMissHeartBeat;
            public GameFrameworkAction<NetworkChannel, NetworkErrorCode, string> NetworkChannelError;
            public GameFrameworkAction<NetworkChannel, object> NetworkChannelCustomError;

            public NetworkChannel(string name, INetworkChannelHelper networkChannelHelper)
            {
                if (networkChannelHelper == null)
                {
                    throw new GameFrameworkException("Network channel helper is invalid.");
                }
                this.name = name;
                helper = networkChannelHelper;
                HeartBeatInterval = 30f;
                ReceiveBufferSize = 64 * 1024;
                SendBufferSize = 64 * 1024;
            }

            public string Name
            {
                get { return name; }
            }

            public bool Connected
            {
                get { return socket != null && socket.Connected; }
            }

            public NetworkType NetworkType
            {
                get
                {
                    IPAddress address = RemoteIPAddress;
                    if (address == null)
                    {
                        return NetworkType.Unknown;
                    }
                    return address.AddressFamily == AddressFamily.InterNetworkV6 ? NetworkType.IPv6 : NetworkType.IPv4;
                }
            }

            public IPAddress LocalIPAddress
            {
                get { return socket != null ? ((IPEndPoint)socket.LocalEndPoint).Address : null; }
            }

            public int LocalPort
            {
                get { return socket != null ? ((IPEndPoint)socket.LocalEndPoint).Port : 0; }
            }

            public IPAddress RemoteIPAddress
            {
                get { return socket != null ? ((IPEndPoint)socket.RemoteEndPoint).Address : null; }
            }

            public int RemotePort
            {
                get { return socket != null ? ((IPEndPoint)socket.RemoteEndPoint).Port : 0; }
            }

            public bool ResetHeartBeatElapseSecondsWhenReceivePacket { get; set; }

            public float HeartBeatInterval { get; set; }

            public int ReceiveBufferSize { get; set; }

            public int SendBufferSize { get; set; }

            /// <summary>
            /// A received packet goes to the handler registered for its id; a later handler with
            /// the same id replaces the earlier one.
            /// </summary>
            public void RegisterHandler(IPacketHandler handler)
            {
                if (handler == null)
                {
                    throw new GameFrameworkException("Packet handler is invalid.");
                }
                handlers[handler.Id] = handler;
            }

            public void Connect(string ipString, int port)
            {
                Connect(IPAddress.Parse(ipString), port, null);
            }

            public void Connect(IPAddress ipAddress, int port)
            {
                Connect(ipAddress, port, null);
            }

            /// <summary>
            /// Connects at once; a failure calls NetworkChannelError with ConnectError and the
            /// socket's message. A channel already connected is closed first.
            /// </summary>
            public void Connect(IPAddress ipAddress, int port, object userData)
            {
                Close();
                Socket s = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    s.ReceiveBufferSize = ReceiveBufferSize;
                    s.SendBufferSize = SendBufferSize;
                    // This stub connects synchronously and raises NetworkChannelConnected before
                    // Connect returns. Game Framework instead starts the connection asynchronously
                    // with BeginConnect and reports the result from its callback.
                    s.Connect(ipAddress, port);
                }
                catch (Exception e)
                {
                    s.Close();
                    Error(NetworkErrorCode.ConnectError, e.Message);
                    return;
                }
                lock (incoming)
                {
                    socket = s;
                    incoming.SetLength(0);
                    remoteClosed = false;
                    receiveError = null;
                }
                received.Clear();
                bodyLength = -1;
                heartBeatElapseSeconds = 0f;
                missHeartBeatCount = 0;
                Thread thread = new Thread(() => Receive(s));
                thread.IsBackground = true;
                thread.Start();
                helper.OnConnected(this, userData);
                if (NetworkChannelConnected != null)
                {
                    NetworkChannelConnected(this, userData);
                }
            }

            void Receive(Socket s)
            {
                try
                {
                    byte[] buffer = new byte[Math.Max(s.ReceiveBufferSize, 1)];
                    int count;
                    while ((count = s.Receive(buffer)) > 0)
                    {
                        lock (incoming)
                        {
                            if (socket == s)
                            {
                                incoming.Write(buffer, 0, count);
                            }
                        }
                    }
                    lock (incoming)
                    {
                        remoteClosed = socket == s;
                    }
                }
                catch (Exception e)
                {
                    // Closing the socket from the channel ends the receive too; only a failure of
                    // the socket still in use is an error.
                    lock (incoming)
                    {
                        if (socket == s)
                        {
                            receiveError = e.Message;
                        }
                    }
                }
            }

            public void Send<T>(T packet) where T : Packet
            {
                Send(packet, null);
            }

            public void Send<T>(T packet, object userData) where T : Packet
            {
                byte[] bytes;
                try
                {
                    bytes = helper.Serialize(packet);
                }
                catch (Exception e)
                {
                    Error(NetworkErrorCode.SerializeError, e.Message);
                    return;
                }
                if (bytes == null)
                {
                    Error(NetworkErrorCode.SerializeError, string.Format("Can not serialize packet '{0}'.", packet != null ? packet.Id.ToString() : "null"));
                    return;
                }
                Send(bytes, 0, bytes.Length, userData);
            }

            public void Send(byte[] buffer)
            {
                Send(buffer, 0, buffer.Length, null);
            }

            public void Send(byte[] buffer, object userData)
            {
                Send(buffer, 0, buffer.Length, userData);
            }

            public void Send(byte[] buffer, int offset, int size)
            {
                Send(buffer, offset, size, null);
            }

            /// <summary>
            /// Writes the bytes as they are, then calls NetworkChannelSended with their length.
            /// </summary>
            public void Send(byte[] buffer, int offset, int size, object userData)
            {
                if (socket == null)
                {
                    Error(NetworkErrorCode.SendError, string.Format("Network channel '{0}' is not connected.", name));
                    return;
                }
                int sent;
                try
                {
                    sent = socket.Send(buffer, offset, size, SocketFlags.None);
                }
                catch (SocketException e)
                {
                    Error(NetworkErrorCode.SendError, e.Message);
                    return;
                }
                if (NetworkChannelSended != null)
                {
                    NetworkChannelSended(this, sent, userData);
                }
            }

            /// <summary>
            /// Hands out the packets received since the last update, then runs the heartbeat.
            /// </summary>
            public void Update(float elapseSeconds, float realElapseSeconds)
            {
                if (socket == null)
                {
                    return;
                }
                string error;
                bool closed;
                lock (incoming)
                {
                    received.AddRange(incoming.ToArray());
                    incoming.SetLength(0);
                    error = receiveError;
                    closed = remoteClosed;
                }
                ProcessReceived();
                if (socket != null && error != null)
                {
                    Error(NetworkErrorCode.ReceiveError, error);
                    Close();
                }
                else if (socket != null && closed)
                {
                    Close();
                }
                if (socket != null && HeartBeatInterval > 0f)
                {
                    HeartBeat(realElapseSeconds);
                }
            }

            void ProcessReceived()
            {
                while (socket != null)
                {
                    object customErrorData;
                    if (bodyLength < 0)
                    {
                        int headerLength = helper.PacketHeaderLength;
                        if (received.Count < headerLength)
                        {
                            return;
                        }
                        header = Take(headerLength);
                        try
                        {
                            bodyLength = helper.DeserializePacketHeader(header, out customErrorData);
                        }
                        catch (Exception e)
                        {
                            DeserializeFailed(e.Message);
                            return;
                        }
                        if (!CustomError(customErrorData))
                        {
                            return;
                        }
                        if (bodyLength < 0)
                        {
                            DeserializeFailed(string.Format("Packet body length '{0}' is invalid.", bodyLength));
                            return;
                        }
                    }
                    if (received.Count < bodyLength)
                    {
                        return;
                    }
                    byte[] body = Take(bodyLength);
                    bodyLength = -1;
                    Packet packet;
                    try
                    {
                        packet = helper.DeserializePacket(header, body, out customErrorData);
                    }
                    catch (Exception e)
                    {
                        DeserializeFailed(e.Message);
                        return;
                    }
                    if (!CustomError(customErrorData))
                    {
                        return;
                    }
                    if (packet == null)
                    {
                        DeserializeFailed("Packet is invalid.");
                        return;
                    }
                    missHeartBeatCount = 0;
                    if (ResetHeartBeatElapseSecondsWhenReceivePacket)
                    {
                        heartBeatElapseSeconds = 0f;
                    }
                    IPacketHandler handler;
                    if (handlers.TryGetValue(packet.Id, out handler))
                    {
                        handler.Handle(this, packet);
                    }
                }
            }

            byte[] Take(int count)
            {
                byte[] bytes = received.GetRange(0, count).ToArray();
                received.RemoveRange(0, count);
                return bytes;
            }

            // Custom error data is reported; the channel goes on only while still connected.
            bool CustomError(object customErrorData)
            {
                if (customErrorData != null && NetworkChannelCustomError != null)
                {
                    NetworkChannelCustomError(this, customErrorData);
                }
                return socket != null;
            }

            // Past a packet that cannot be read, the stream cannot be split any more: the channel closes.
            void DeserializeFailed(string message)
            {
                Error(NetworkErrorCode.DeserializePacketError, message);
                Close();
            }

            /// <summary>
            /// Each interval sends the helper's heartbeat packet; an interval that ends with the
            /// previous heartbeat still unanswered (no packet received since) is a missed one.
            /// </summary>
            void HeartBeat(float realElapseSeconds)
            {
                heartBeatElapseSeconds += realElapseSeconds;
                if (heartBeatElapseSeconds < HeartBeatInterval)
                {
                    return;
                }
                heartBeatElapseSeconds = 0f;
                Packet packet = helper.CreateHeartBeatPacket();
                if (packet == null)
                {
                    return;
                }
                if (missHeartBeatCount > 0 && NetworkChannelMissHeartBeat != null)
                {
                    NetworkChannelMissHeartBeat(this, missHeartBeatCount);
                }
                if (socket != null)
                {
                    missHeartBeatCount++;
                    Send(packet, null);
                }
            }

            /// <summary>
            /// With no NetworkChannelError subscriber, this stub drops the error silently, whereas
            /// Game Framework throws it.
            /// </summary>
            void Error(NetworkErrorCode errorCode, string errorMessage)
            {
                if (NetworkChannelError != null)
                {
                    NetworkChannelError(this, errorCode, errorMessage);
                }
            }

            // Closes the socket; false when there was none.
            bool CloseSocket()
            {
                Socket s;
                lock (incoming)
                {
                    s = socket;
                    socket = null;
                }
                if (s == null)
                {
                    return false;
                }
                try
                {
                    s.Shutdown(SocketShutdown.Both);
                }
                catch (SocketException)
                {
                    // The peer may have gone already.
                }
                s.Close();
                received.Clear();
                bodyLength = -1;
                return true;
            }

            /// <summary>
            /// Closes the connection and calls NetworkChannelClosed; nothing happens when there is none.
            /// </summary>
            public void Close()
            {
                if (!CloseSocket())
                {
                    return;
                }
                helper.OnClosed(this);
                if (NetworkChannelClosed != null)
                {
                    NetworkChannelClosed(this);
                }
            }

            /// <summary>
            /// Closes the connection without any callback and drops the callbacks and handlers:
            /// the channel is being thrown away.
            /// </summary>
            public void Shutdown()
            {
                CloseSocket();
                NetworkChannelConnected = null;
                NetworkChannelClosed = null;
                NetworkChannelSended = null;
                NetworkChannelMissHeartBeat = null;
                NetworkChannelError = null;
                NetworkChannelCustomError = null;
                handlers.Clear();
            }

            public void Dispose()
            {
                Shutdown();
            }
        }
    }
}

/*
 * Runs the Network Lua scripts against a local TcpListener bound to port 0, so the system picks a
 * free port. Lua records its callbacks as fields of a seen table, and the tests read these
 * straight from the Lua state. Packets arrive on their own schedule, so RunUntilSeen pumps frames
 * until the wanted key is set. Each test disposes its listener, which stops it.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// Lua's network channels against a listener on 127.0.0.1 that the test starts on a free port.
public class NetworkTests : StartedTest
{
    public NetworkTests() : base("Network")
    {
    }

    // Accepts one connection and, when asked to, echoes what it receives.
    sealed class Listener : IDisposable
    {
        /// <summary>
        /// Port 0 asks the system for a free port; Host and Port read the actual endpoint back
        /// after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public Listener(bool echo)
        {
            listener.Start();
            if (echo)
            {
                // Accepting on a background thread lets the constructor return before Lua
                // connects, and the thread cannot keep the test process alive.
                new Thread(Echo) { IsBackground = true }.Start();
            }
        }

        public string Host
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Address.ToString(); }
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        void Echo()
        {
            // Stopping the listener or losing the peer surfaces as SocketException or IOException,
            // and either one ends the thread quietly.
            try
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[4096];
                    int count;
                    // Read returns 0 when the peer closes, which ends the loop. Each chunk is
                    // written back as read, so a packet split over several reads still echoes byte
                    // for byte.
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        stream.Write(buffer, 0, count);
                    }
                }
            }
            catch (Exception e) when (e is SocketException || e is IOException)
            {
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }

    // Packets arrive on their own time: frames run until Lua has seen the key.
    object RunUntilSeen(string key)
    {
        // Gives up after at most 500 frames with 10 ms sleeps, about five seconds; the final read
        // then returns null and the caller's NotNull fails.
        for (int i = 0; i < 500 && lua.LuaState["seen." + key] == null; i++)
        {
            Program.Frame();
            Thread.Sleep(10);
        }
        return lua.LuaState["seen." + key];
    }

    [Fact]
    public void TablePacketEchoesBackThroughTheHelper()
    {
        using (Listener echo = new Listener(true))
        {
            Call("Echo", "table", echo.Host, echo.Port, 7, "hello");
            // The connection callbacks have already run when Call returns, unlike the packet,
            // which needs RunUntilSeen.
            Assert.Equal("table", lua.LuaState["seen.connected"]);
            Assert.Equal("table", lua.LuaState["seen.helperConnected"]);
            Assert.NotNull(RunUntilSeen("packet"));
            Assert.Equal(new object[] { 7.0, "hello" }, Call("Received"));
        }
    }

    [Fact]
    public void BytesPacketEchoesBackUnchanged()
    {
        byte[] body = { 0, 1, 255, 128, 10 };
        using (Listener echo = new Listener(true))
        {
            Call("Echo", "bytes", echo.Host, echo.Port, 100, body);
            Assert.NotNull(RunUntilSeen("packet"));
            // 128 and 255 are not valid UTF-8 on their own, so a round trip through text would
            // change them; Received must give the same bytes back.
            Assert.Equal(new object[] { 100.0, body }, Call("Received"));
        }
    }

    [Fact]
    public void CloseCallsTheClosedFunction()
    {
        using (Listener echo = new Listener(true))
        {
            Call("Open", "closing", echo.Host, echo.Port);
            // Close answers false, and both closed callbacks have fired before it returns.
            Assert.Equal(false, Call("Close", "closing")[0]);
            Assert.Equal("closing", lua.LuaState["seen.closed"]);
            Assert.Equal("closing", lua.LuaState["seen.helperClosed"]);
        }
    }

    [Fact]
    public void ConnectingToAClosedPortCallsTheErrorFunction()
    {
        // Starting and then stopping the listener leaves a port that was free a moment ago and now
        // refuses connections.
        Listener closed = new Listener(false);
        closed.Dispose();
        Call("Open", "refused", closed.Host, closed.Port);
        Assert.StartsWith("ConnectError: ", (string)lua.LuaState["seen.error"]);
        // ToLowerInvariant lets the match ignore the casing of the system's refusal message.
        Assert.Contains("refused", ((string)lua.LuaState["seen.error"]).ToLowerInvariant());
        Assert.Null(lua.LuaState["seen.connected"]);
    }

    [Fact]
    public void UnansweredHeartBeatIsMissed()
    {
        // No thread accepts or answers here, though the connection can still complete through the
        // listen backlog, so heartbeats go unanswered.
        using (Listener silent = new Listener(false))
        {
            Call("MissHeartBeats", silent.Host, silent.Port);
            Assert.Equal(1.0, RunUntilSeen("missed"));
        }
    }

    [Fact]
    public void ComponentFindsListsAndDestroysChannels()
    {
        Assert.Equal(new object[] { 2.0, 2.0, true, "b", true, false, false, true, 1.0 }, Call("Channels"));
    }
}

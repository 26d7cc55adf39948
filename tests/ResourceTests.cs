/*
 * Calls the Resource Lua scripts to load assets, check resources and versions, queue downloads and
 * read event args, then compares what they return. Downloads are served by Serve, a one-shot HTTP
 * server on a loopback port, and are written to a fresh temporary folder that each test deletes in
 * finally. Downloads progress only through Program.Frame, so files and events appear only after
 * the frames a test runs.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

// Assets, downloads, config and the resource and download event args from Lua; the assets are the
// files of tests/Lua/Resource.
public class ResourceTests : StartedTest
{
    public ResourceTests() : base("Resource")
    {
    }

    [Fact]
    public void LoadAssetOfAFileCallsTheSuccessFunctionWithItsTextAndUserData()
    {
        Assert.Equal(new object[] { "success", "hello.txt", "Hello from a file.\n", "ud" }, Call("LoadAsset", "hello.txt", "ud"));
    }

    [Fact]
    public void LoadAssetOfAMissingFileCallsTheFailureFunction()
    {
        Assert.Equal(new object[] { "failure", "missing.txt", "NotExist", "ud" }, Call("LoadAsset", "missing.txt", "ud"));
    }

    [Fact]
    public void ResourceExistAndCheckVersionListAnswerFromTheData()
    {
        Assert.Equal(true, Call("ResourceExist", "hello.txt")[0]);
        Assert.Equal(false, Call("ResourceExist", "missing.txt")[0]);
        Assert.Equal("Updated", Call("CheckVersionList", 0)[0]);
        Assert.Equal("NeedUpdate", Call("CheckVersionList", 3)[0]);
    }

    // Serves one HTTP request with body.
    static TcpListener Serve(byte[] body, string status = "200 OK")
    {
        // Port 0 lets the system choose a free port, and callers read it from LocalEndpoint to
        // build the URL.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        new Thread(() =>
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                // Skips the request line and headers up to the blank line that ends them; no
                // request body is read.
                while (reader.ReadLine().Length > 0)
                {
                }
                // Content-Length and Connection: close tell the client where the body ends.
                // Passing status "404 Not Found" with an empty body makes the download fail.
                byte[] head = Encoding.ASCII.GetBytes(string.Format("HTTP/1.1 {0}\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n", status, body.Length));
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
            // The listener stops after its single answer, so any further request to this port is
            // refused.
            listener.Stop();
        }) { IsBackground = true }.Start();
        return listener;
    }

    [Fact]
    public void ADownloadLandsOnDiskInTheNextFrameAndARemovedOneNever()
    {
        byte[] body = Encoding.UTF8.GetBytes("downloaded body");
        TcpListener listener = Serve(body);
        string uri = string.Format("http://127.0.0.1:{0}/file.bin", ((IPEndPoint)listener.LocalEndpoint).Port);
        string folder = Path.Combine(Path.GetTempPath(), "download-test-" + Guid.NewGuid().ToString("N"));
        string path = Path.Combine(folder, "file.bin");
        string removedPath = Path.Combine(folder, "removed.bin");
        try
        {
            double first = (double)Call("AddDownload", path, uri)[0];
            double second = (double)Call("AddDownload", removedPath, uri)[0];
            // Ids count up, so the second download's id is the larger.
            Assert.True(second > first);
            Assert.Equal(1.0, Call("RemoveDownload", second)[0]);
            // Downloads run only inside a frame, so nothing is on disk yet.
            Assert.False(File.Exists(path));
            Program.Frame();
            // One frame completes the kept download, while the removed one never appears.
            Assert.Equal(body, File.ReadAllBytes(path));
            Assert.False(File.Exists(removedPath));
        }
        finally
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }
    }

    [Fact]
    public void ADownloadFiresItsSuccessOrFailureEventToLuaWithItsUserData()
    {
        // Two servers: one answers with the 4-byte body "body", the other with 404 and no body.
        string good = string.Format("http://127.0.0.1:{0}/file.bin", ((IPEndPoint)Serve(Encoding.UTF8.GetBytes("body")).LocalEndpoint).Port);
        string missing = string.Format("http://127.0.0.1:{0}/missing.bin", ((IPEndPoint)Serve(new byte[0], "404 Not Found").LocalEndpoint).Port);
        string folder = Path.Combine(Path.GetTempPath(), "download-test-" + Guid.NewGuid().ToString("N"));
        try
        {
            Call("SubscribeDownloadEvents");
            Call("AddDownload", Path.Combine(folder, "file.bin"), good, "ud1");
            Call("AddDownload", Path.Combine(folder, "missing.bin"), missing, "ud2");
            Program.Frame();
            Program.Frame();
            object[] events = Call("DownloadEvents");
            Assert.Equal(2, events.Length);
            // The success line carries id 1, path, URI, the length 4 and ud1. The failure line
            // ends in the error text, which must mention 404.
            Assert.Equal(string.Format("success 1 {0} {1} 4 ud1", Path.Combine(folder, "file.bin"), good), events[0]);
            Assert.StartsWith(string.Format("failure 2 {0} {1} ud2 ", Path.Combine(folder, "missing.bin"), missing), (string)events[1]);
            Assert.Contains("404", (string)events[1]);
        }
        finally
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }
    }

    [Fact]
    public void ConfigReadsTheBuildInfoFileAndAnswersItsLaunchUrl()
    {
        Assert.Equal("https://example.org/launch", Call("LaunchWebUrl")[0]);
    }

    [Fact]
    public void EventArgsNewGivesBackWhatTheyWereBuiltFrom()
    {
        // Lua returns fields of all four args as one flat list, grouped per argument in the order
        // of the expected array below.
        object[] read = Call("EventArgs",
            new GameFramework.Download.DownloadSuccessEventArgs(7, "a/path", "http://host/a", 15, "ud"),
            new GameFramework.Download.DownloadFailureEventArgs(8, "b/path", "http://host/b", "refused", "ud2"),
            new GameFramework.Resource.ResourceUpdateSuccessEventArgs("res", "c/path", "http://host/c", 100, 40),
            new GameFramework.Resource.VersionListUpdateFailureEventArgs("http://host/v", "timed out"));
        Assert.Equal(new object[]
        {
            7.0, "a/path", "http://host/a", 15.0, "ud", true,
            8.0, "refused", "ud2",
            "res", "c/path", "http://host/c", 100.0, 40.0,
            "http://host/v", "timed out",
        }, read);
    }
}

// Stand-in for Unity Game Framework's DownloadComponent. AddDownload queues a download and returns
// its serial id; each frame's Update fetches every waiting download, one after another on the one
// agent, writing the URI's body to the download path. RemoveDownload and RemoveAllDownload drop
// downloads that are still waiting. A download that fails leaves no file. Each download fires,
// through the Event component, DownloadSuccessEventArgs or DownloadFailureEventArgs with its user data.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace UnityGameFramework.Runtime
{
    public sealed class DownloadComponent : GameFrameworkComponent
    {
        sealed class DownloadTask
        {
            public int SerialId;
            public string DownloadPath;
            public string DownloadUri;
            public object UserData;
        }

        readonly List<DownloadTask> waiting = new List<DownloadTask>();
        int serial;

        // Seconds a download may take.
        public float Timeout { get; set; } = 30f;

        // Bytes read before they are written to the file.
        public int FlushSize { get; set; } = 1024 * 1024;

        // Bytes per second of the last download.
        public float CurrentSpeed { get; private set; }

        public int TotalAgentCount
        {
            get { return 1; }
        }

        // The agent works only inside Update, so it is free between frames.
        public int FreeAgentCount
        {
            get { return 1; }
        }

        public int WorkingAgentCount
        {
            get { return 0; }
        }

        public int WaitingTaskCount
        {
            get { return waiting.Count; }
        }

        public int AddDownload(string downloadPath, string downloadUri)
        {
            return AddDownload(downloadPath, downloadUri, null);
        }

        public int AddDownload(string downloadPath, string downloadUri, object userData)
        {
            DownloadTask task = new DownloadTask { SerialId = ++serial, DownloadPath = downloadPath, DownloadUri = downloadUri, UserData = userData };
            waiting.Add(task);
            return task.SerialId;
        }

        public void RemoveDownload(int serialId)
        {
            waiting.RemoveAll(t => t.SerialId == serialId);
        }

        public void RemoveAllDownload()
        {
            waiting.Clear();
        }

        void Update()
        {
            DownloadTask[] tasks = waiting.ToArray();
            waiting.Clear();
            foreach (DownloadTask task in tasks)
            {
                Download(task);
            }
        }

        // Writes to a temporary file beside the target and moves it into place once the body is complete.
        void Download(DownloadTask task)
        {
            string temporaryPath = task.DownloadPath + ".download";
            try
            {
                Stopwatch watch = Stopwatch.StartNew();
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(task.DownloadUri);
                request.Timeout = (int)(Timeout * 1000);
                request.ReadWriteTimeout = request.Timeout;
                long length = 0;
                string directory = Path.GetDirectoryName(Path.GetFullPath(task.DownloadPath));
                Directory.CreateDirectory(directory);
                using (WebResponse response = request.GetResponse())
                using (Stream body = response.GetResponseStream())
                using (FileStream file = new FileStream(temporaryPath, FileMode.Create, FileAccess.Write, FileShare.None, Math.Max(FlushSize, 1)))
                {
                    body.CopyTo(file);
                    length = file.Length;
                }
                File.Delete(task.DownloadPath);
                File.Move(temporaryPath, task.DownloadPath);
                double seconds = watch.Elapsed.TotalSeconds;
                CurrentSpeed = seconds > 0 ? (float)(length / seconds) : 0f;
                GameEntry.GetComponent<EventComponent>().Fire(this, new DownloadSuccessEventArgs(new GameFramework.Download.DownloadSuccessEventArgs(task.SerialId, task.DownloadPath, task.DownloadUri, (int)length, task.UserData)));
            }
            catch (Exception e)
            {
                File.Delete(temporaryPath);
                GameEntry.GetComponent<EventComponent>().Fire(this, new DownloadFailureEventArgs(new GameFramework.Download.DownloadFailureEventArgs(task.SerialId, task.DownloadPath, task.DownloadUri, e.Message, task.UserData)));
            }
        }
    }
}

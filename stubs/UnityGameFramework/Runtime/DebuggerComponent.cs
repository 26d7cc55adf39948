// Stand-in for Unity Game Framework's DebuggerComponent: the debugger windows by path, and the
// window settings (nothing is drawn). ConsoleWindow is a plain window; the component registers one at
// "Console" when it wakes, and Lua may make more (System.Activator.CreateInstance).
using System.Collections.Generic;
using GameFramework;
using GameFramework.Debugger;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public sealed class DebuggerComponent : GameFrameworkComponent
    {
        public sealed class ConsoleWindow : IDebuggerWindow
        {
            // The console has nothing to set up.
            public void Initialize(params object[] args)
            {
            }
        }

        readonly Dictionary<string, IDebuggerWindow> windows = new Dictionary<string, IDebuggerWindow>();

        public bool ActiveWindow { get; set; }

        public bool ShowFullWindow { get; set; }

        public Rect IconRect { get; set; } = new Rect(10f, 10f, 60f, 60f);

        public Rect WindowRect { get; set; } = new Rect(10f, 10f, 640f, 480f);

        public float WindowScale { get; set; } = 1f;

        protected override void Awake()
        {
            base.Awake();
            RegisterDebuggerWindow("Console", new ConsoleWindow());
        }

        // Initialises the window with args and keeps it at the path, which must be free.
        public void RegisterDebuggerWindow(string path, IDebuggerWindow debuggerWindow, params object[] args)
        {
            if (windows.ContainsKey(path))
            {
                throw new GameFrameworkException(string.Format("Debugger window '{0}' is already exist.", path));
            }
            debuggerWindow.Initialize(args);
            windows.Add(path, debuggerWindow);
        }

        public IDebuggerWindow GetDebuggerWindow(string path)
        {
            IDebuggerWindow debuggerWindow;
            return windows.TryGetValue(path, out debuggerWindow) ? debuggerWindow : null;
        }
    }
}

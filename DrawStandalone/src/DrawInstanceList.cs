using System;
using System.Collections.Generic;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CALSARIX.Draw.Editor;

namespace CALSARIX.Draw.DrawStandalone
{
    /// <summary>
    /// The open editor windows of this process. The message loop runs on the thread that starts it,
    /// until the last window closes; windows asked for from other threads are opened on that thread.
    /// </summary>
    public class DrawInstanceList
    {
        private readonly List<DrawApp> windows = new List<DrawApp>();
        private ApplicationContext context;
        private readonly ManualResetEvent uiReady = new ManualResetEvent(false);
        private Control ui;

        /// <summary>One process per user session; the SingleProcessMode setting of DrawStandalone.exe.config.</summary>
        public bool IsSingleProcessMode { get; set; } =
            string.Equals(ConfigurationManager.AppSettings["SingleProcessMode"], "true", StringComparison.OrdinalIgnoreCase);

        public int Size
        {
            get { lock (windows) return windows.Count; }
        }

        /// <summary>Shows the window and runs the message loop.</summary>
        public void Start(GCHandle handle)
        {
            Add((DrawApp)handle.Target).Show();
            Run();
        }

        /// <summary>Runs the message loop with no window, waiting for an OLE client.</summary>
        public void Start()
        {
            Run();
        }

        /// <summary>Runs the message loop for a window that stays hidden.</summary>
        public void StartHiddenInstance(DrawApp drawApp)
        {
            Add(drawApp);
            Run();
        }

        /// <summary>Opens one more window for a later start's arguments, on the message loop's thread;
        /// a failure is shown to the user and leaves the open windows running.</summary>
        public void Start(string[] args)
        {
            uiReady.WaitOne();
            ui.Invoke(new MethodInvoker(() =>
            {
                try { Add(new DrawApp(args)).Show(); }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }));
        }

        /// <summary>A new window bound to the hook; the caller shows it.</summary>
        public DrawApp AddOLEInstance(IDrawInstanceHook hook)
        {
            return Add(new DrawApp(hook));
        }

        public void CloseOLEInstance(IDrawInstanceHook hook)
        {
            DrawApp drawApp;
            lock (windows) drawApp = windows.Find(w => w.Hook == hook);
            if (drawApp == null) return;
            if (drawApp.InvokeRequired) drawApp.Invoke(new MethodInvoker(drawApp.Close));
            else drawApp.Close();
        }

        private DrawApp Add(DrawApp drawApp)
        {
            lock (windows) windows.Add(drawApp);
            drawApp.FormClosed += (s, e) =>
            {
                int left;
                lock (windows)
                {
                    windows.Remove(drawApp);
                    left = windows.Count;
                }
                if (left == 0) context.ExitThread();
            };
            return drawApp;
        }

        private void Run()
        {
            var control = new Control();
            IntPtr created = control.Handle;
            ui = control;
            context = new ApplicationContext();
            uiReady.Set();
            if (IsSingleProcessMode) DrawApp.DrawSystemTrayIcon.Show();
            Application.Run(context);
            DrawApp.DrawSystemTrayIcon.Hide();
        }
    }
}

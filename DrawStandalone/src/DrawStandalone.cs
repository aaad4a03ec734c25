/*
 * Starts a Windows Forms drawing application and also acts as a COM class that OLE containers call
 * to render or edit molecule data. Main chooses one of several paths: hand off to an already
 * running process, print, register a license key, or start normally and register this class for
 * COM clients. The COM rendering methods build a hidden renderer, which they keep in rndr, and
 * return sketch bytes or enhanced metafile bytes. LoadFromOLE and Load store incoming data in
 * byte-array fields and run OnOLELoad on the UI thread through the static invoker form, and
 * OnOLELoad loads that data into an editor window. OleHelper links that window back to the calling
 * container and reports the outcome through late-bound calls.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Security.Permissions;
using System.IO;
using System.Drawing;
using CALSARIX.Draw.Editor;
using CALSARIX.Draw.Renderer;
using CALSARIX.Draw.Modules.Editor;
using CALSARIX.Draw.Modules.Editor.Actions;
using CALSARIX.Draw.Utils;
using CALSARIX.Draw.ClipboardAccess;
using CALSARIX.Draw.Undo;
using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.Chemistry.IO;
using Microsoft.Win32;
using System.Threading;


namespace CALSARIX.Draw.DrawStandalone
{
    [ComVisible(true),
     Guid("37EB7D95-3ABB-466c-B9D3-73CA89D74DBA"),
    ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class DrawStandalone
    {
        /// <summary>
        /// Set by a first argument of "-EMBEDDING" in Main, where it gates the registry lookup;
        /// OnOLELoad clears it after it has handled data.
        /// </summary>
        private static bool oleReady = false;

        /// <summary>
        /// Held in a static field so the mutex and IPC objects it owns stay referenced while the
        /// process runs.
        /// </summary>
        private static SingleDrawInstance _SingleDrawInstance;

        /// <summary>
        /// Hidden renderer that LoadOLE_BytesFromFile and LoadOLE_EMFFromData replace on each call;
        /// LoadOLE_EMFFromFile reads the metafile of whichever one was created last.
        /// </summary>
        private Renderer.Renderer rndr;

        /// <summary>
        /// Pending input buffers: LoadFromOLE and Load set them just before invoking OnOLELoad,
        /// OnOLELoad reads them, and the callers' finally blocks null them so a later call never
        /// reuses old data.
        /// </summary>
        private byte[] OLESKData;
        private byte[] OLECTData;
        private byte[] OLECDData;
        /// <summary>
        /// Static list shared by Main, the IPC hand-off callback and OleHelper, so windows started
        /// from any of these paths live in the same list.
        /// </summary>
        private static DrawInstanceList instanceList = new DrawInstanceList();

        /// <summary>
        /// Created on the main thread in Main; COM calls that arrive on other threads use its
        /// Invoke to run code on that UI thread.
        /// </summary>
        private static Form invoker = null;
        /// <summary>
        /// The window most recently shown by OnOLELoad; LoadFromOLE and Load bring it to the front
        /// after each invoke.
        /// </summary>
        private DrawApp oleDrawApp;
        /// <summary>
        /// Hook from the most recent LoadFromOLE or Load; while it still has a window, later loads
        /// only focus that window.
        /// </summary>
        private IDrawInstanceHook hook;

        /// <summary>
        /// Main's catch block uses flag 0 for the GDI object count and flag 1 for the USER object
        /// count of this process.
        /// </summary>
        [DllImport("user32")]
        private static extern int GetGuiResources(IntPtr hProcess, int uiFlags);
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern Int32 SetForegroundWindow(int hWnd);
        [DllImport("user32.dll", SetLastError = true)]
        static extern int BringWindowToTop(int hWnd);
        private CALSARIX.Draw.Chemistry.IO.MoleculePrefs defaultMolPrefs = new CALSARIX.Draw.Chemistry.IO.MoleculePrefs();

        /// <summary>
        /// Signature that invoker.Invoke needs in order to run OnOLELoad with the new hook.
        /// </summary>
        private delegate void OnOLELoadDelegate(IDrawInstanceHook hook);

        public DrawStandalone()
        { }

        /// <summary>
        /// Passed to IPCDrawObject, which calls it on a new STA thread when a later launch forwards
        /// its arguments; the arguments then open a window in this process.
        /// </summary>
        public static void SecondDrawInstanceStarted(string[] args)
        {
            // Simply start a new instance!
            instanceList.Start(args);
        }

        /// <summary>
        /// Clipboard and OLE need a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            // Needed for Clipboard and OLE
            Application.OleRequired();

            // Single process mode, if allowed by the args
            bool not_excluded = IsSingleProcessAvailable(args);
            // Exactly two arguments are required, with a first argument of -p, -print or
            // -printpreview in any case; for example {"-PRINT", "a.mol"} qualifies, but {"-print"}
            // alone does not.
            bool print_mode =
                args.Length == 2 &&
                (string.Compare(args[0], "-p", true) == 0 ||
                    string.Compare(args[0], "-print", true) == 0
                 || string.Compare(args[0], "-printpreview", true) == 0);

            // A launch that is not the first in the session builds SingleDrawInstance, which
            // forwards args to the first process, and then exits here with 0.
            if (not_excluded && instanceList.IsSingleProcessMode)
            {
                _SingleDrawInstance = new SingleDrawInstance(args);
                if (!_SingleDrawInstance._First) return 0;
            }
            else
            {
                // Modes that need their own process turn single-process mode off and hide the tray
                // icon.
                instanceList.IsSingleProcessMode = false; // no tray icon
                DrawApp.DrawSystemTrayIcon.Hide();
            }

            Application.EnableVisualStyles();

            // Create invoker form in a thread save way to allow form invokation from non UI threads
            invoker = new Form();
            // Reading Handle forces the native window to be created on this thread, so
            // IsHandleCreated is true later and Invoke marshals calls back here.
            IntPtr nonused = invoker.Handle;
            int exitStatus = 0;
            try
            {
                System.Runtime.InteropServices.GCHandle h;

                // Return 777 when Check for license is invalid. This is just a special value that will never be returned
                // by any exception or intentional quit.
                if (print_mode)
                {
                    // Print mode only creates the DrawApp from args; nothing is added to the
                    // instance list.
                    h = System.Runtime.InteropServices.GCHandle.Alloc(new DrawApp(args),
                        System.Runtime.InteropServices.GCHandleType.Weak);
                }
                else if (args.Length == 2 && string.Compare(args[0], "-register", true) == 0)
                {
                    string licenseKey = args[1];
                    // The -register path validates and stores the key, shows a result message, and
                    // then ends without starting a window.
                    bool registrationSuccessful = LicenseKey.SetLicense(licenseKey);
                    if (registrationSuccessful)
                    {
                        MessageBox.Show("License key validated. Product registered");
                    }
                    else
                    {
                        MessageBox.Show("License key is not valid. Product not registered. \nYou may need to put the key in quotes so some characters of the key don't get stripped (like ^)");
                    }
                }
                else
                {
                    // Register us as a component object
                    RegisterForCOMClients();

                    // The first argument is compared case-insensitively, so both "-Embedding" and
                    // "-EMBEDDING" enable the OLE path.
                    if (args.Length > 0 && string.Compare(args[0], "-EMBEDDING", true) == 0)
                        oleReady = true;

                    int loadFromOLE = 0;

                    if (oleReady)
                    {
                        // Every missing key or value leaves loadFromOLE at 0; each opened key is
                        // closed after its child has been read.
                        RegistryKey sw = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software");
                        if (sw != null)
                        {
                            RegistryKey swVelnorio = sw.OpenSubKey("Velnorio Technologies, Inc.");
                            if (swVelnorio != null)
                            {
                                RegistryKey swBrisaNo = swVelnorio.OpenSubKey("BrisaNo");
                                if (swBrisaNo != null)
                                {
                                    object loadFromOLEObject = swBrisaNo.GetValue("LoadFromOLE");
                                    if (loadFromOLEObject != null) loadFromOLE = (int)loadFromOLEObject;
                                    swBrisaNo.Close();
                                }
                                swVelnorio.Close();
                            }
                            sw.Close();
                        }
                    }
                    // A value of 1 starts an instance without building a DrawApp from args and
                    // returns right away.
                    if (loadFromOLE == 1)
                    {
                        instanceList.Start();
                        return exitStatus;
                    }
                    else
                    {
                        h = System.Runtime.InteropServices.GCHandle.Alloc(
            new DrawApp(args), System.Runtime.InteropServices.GCHandleType.Weak);

                        // Startup goes ahead when the app is not standalone or its license is one
                        // of the five listed kinds; otherwise nothing is started and the exit
                        // status becomes 777.
                        if (!((DrawApp)h.Target).IsStandalone
                             || ((DrawApp)h.Target).License == LicenseKey.License.Standalone
                             || ((DrawApp)h.Target).License == LicenseKey.License.Aggregation
                             || ((DrawApp)h.Target).License == LicenseKey.License.Portal
                             || ((DrawApp)h.Target).License == LicenseKey.License.Developer
                             || ((DrawApp)h.Target).License == LicenseKey.License.Unregistered
                      )
                        {
                            if (loadFromOLE == 0)
                            {
                                // With the default value 0, the list receives the handle whose
                                // target is the DrawApp just built from args.
                                instanceList.Start(h);
                            }
                            else if (loadFromOLE == 1)
                            {
                                instanceList.StartHiddenInstance((DrawApp)h.Target);
                            }
                            else
                            {
                                instanceList.Start();
                            }
                        }
                        else
                        { exitStatus = 777; }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during startup ends in a message that shows the GDI and USER
                // handle counts, the message text and the stack trace, with exit status 1.
                int GDIhandles = GetGuiResources(Process.GetCurrentProcess().Handle, 0);
                int USERHandles = GetGuiResources(Process.GetCurrentProcess().Handle, 1);
                string message = "Exception in CALSARIX Draw. GDI Handles: " + GDIhandles + "; User handles " + USERHandles + "  ." + ex.Message;
                string message2 = "Stack Trace: " + ex.StackTrace;
                message = message + Environment.NewLine + message2;
                MessageBox.Show(message);
                exitStatus = 1;
            }
            return exitStatus;
        }

        /// <summary>
        /// Disable single process for any input that must be rendered
        /// This is done for simultaneous rendering of Molfile/RXNfile for OLE functionality
        /// </summary>
        /// <param name="args"></param>
        /// <returns>flag whether the input arguments are allowed in single process mode</returns>
        private static bool IsSingleProcessAvailable(string[] args)
        {
            // Returns false for -ixlarixmode, for the print arguments and for -handleDDE; for
            // example {"-handleDDE"} gives false, so Main turns single-process mode off and hides
            // the tray icon.
            bool ixlarix_mode = args.Length > 0 && string.Compare(args[0], "-ixlarixmode", true) == 0;
            bool print_mode =
                args.Length == 2 &&
                (string.Compare(args[0], "-p", true) == 0 ||
                    string.Compare(args[0], "-print", true) == 0
                 || string.Compare(args[0], "-printpreview", true) == 0);
            bool print_multi_mode = args.Length > 0 && string.Compare(args[0], "-handleDDE", true) == 0;
            return !ixlarix_mode && !print_mode && !print_multi_mode;
        }

        #region COM Interface
        public byte[] LoadOLE_BytesFromFile([In, MarshalAs(UnmanagedType.BStr)] string file)
        {
            byte[] result = null;
            try
            {
                // A new renderer is built on each call and the previous one is disposed first, so
                // only one hidden renderer exists at a time.
                if (rndr != null) rndr.Dispose();
                rndr = new Renderer.Renderer();

                int screenWidth = 1500, screenHeight = 1500;
                // The size comes from the working area of the first screen in AllScreens; 1500 by
                // 1500 is kept only when that entry is null.
                Screen primaryMonitor = Screen.AllScreens[0];
                if (primaryMonitor != null)
                {
                    Rectangle workingRect = primaryMonitor.WorkingArea;
                    screenWidth = workingRect.Width;
                    screenHeight = workingRect.Height;
                }

                rndr.Width = screenWidth;
                rndr.Height = screenHeight;
                rndr.Visible = false;
                // The hint decides only whether sketch bytes are returned; other formats still
                // render into rndr, which LoadOLE_EMFFromFile can read, but result stays null.
                int hint = CALSARIX.Draw.Chemistry.IO.MoleculeIO.GetHint(file);

                // FileName is assigned once before and once after AdjustSizeToMoleculeBoundingBox,
                // so the file loads again into the resized renderer; the OLE flag is reset only
                // after that second load.
                rndr.IsBitmapFromOLE = true;
                rndr.FileName = file;                
                rndr.AdjustSizeToMoleculeBoundingBox();
                rndr.FileName = file;
                rndr.IsBitmapFromOLE = false;
                // For these formats, return the structure as sketch data
                if (hint == MoleculeIO.RXN_IN || hint == MoleculeIO.MOL_IN || hint == MoleculeIO.CDX_IN)
                {
                    result = SkcWriter.GenerateSkcByteArray(rndr.Molecule, defaultMolPrefs);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Only the CDX hint produces output: the bytes are read as a molecule from a memory stream
        /// and written as sketch bytes. Any other hint returns null, and a parse failure shows a
        /// message box and also returns null.
        /// </summary>
        public byte[] Render(
            [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]byte[] arCDData,
            [In, MarshalAs(UnmanagedType.I4)]int DataFormatHint
        )
        {
            byte[] result = null;
            try
            {

                // Make sure we have cdx file
                if (DataFormatHint == MoleculeIO.CDX_IN)
                {
                    System.IO.MemoryStream memStream = new System.IO.MemoryStream(arCDData);
                    Molecule molecule = new MoleculeIO().ReadCDXMolecule(memStream);

                    result = SkcWriter.GenerateSkcByteArray(molecule, defaultMolPrefs);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Sizes the renderer the same way as LoadOLE_BytesFromFile, but the molecule comes from
        /// sketch bytes and the result is the renderer's enhanced metafile bytes.
        /// </summary>
        public byte[] LoadOLE_EMFFromData([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_UI1)] byte[] arSKData)
        {
            byte[] result = null;
            try
            {
                if (rndr != null) rndr.Dispose();
                rndr = new Renderer.Renderer();

                int screenWidth = 1500, screenHeight = 1500;
                Screen primaryMonitor = Screen.AllScreens[0];
                if (primaryMonitor != null)
                {
                    Rectangle workingRect = primaryMonitor.WorkingArea;
                    screenWidth = workingRect.Width;
                    screenHeight = workingRect.Height;
                }

                rndr.Width = screenWidth;
                rndr.Height = screenHeight;
                rndr.Visible = false;

                rndr.IsBitmapFromOLE = true;
                // The sketch is read once before and once after the size adjustment, in the same
                // pattern as FileName in LoadOLE_BytesFromFile.
                rndr.Molecule = MoleculeIO.ReadSkc(arSKData);
                rndr.AdjustSizeToMoleculeBoundingBox();
                rndr.Molecule = MoleculeIO.ReadSkc(arSKData);
                rndr.IsBitmapFromOLE = false;
                result = CALSARIX.Draw.ClipboardAccess.Clipboard.GetEnghancedMetafileBytes(rndr.Metafile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Renders nothing new: it returns the metafile of the renderer left by the last load call,
        /// or null if no renderer exists yet.
        /// </summary>
        public byte[] LoadOLE_EMFFromFile()
        {
            byte[] result = null;
            try
            {
                if (rndr != null)
                {
                    result = CALSARIX.Draw.ClipboardAccess.Clipboard.GetEnghancedMetafileBytes(rndr.Metafile);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }
        #endregion

        #region OLE COM Interface
        /// <summary>
        /// No-op members: this one always returns false, CloseFromOLE does nothing, and the
        /// ParentHWND setter ignores its value.
        /// </summary>
        [Obsolete]
        public bool IsClosingFromOLE()
        {
            return false;
        }

        [Obsolete]
        public void CloseFromOLE()
        {
        }

        [Obsolete]
        public int ParentHWND
        {
            set
            {
            }
        }
        #endregion


        [Obsolete]
        public void CloseInstance(int parentHWND)
        {
            HandleOleClose();
        }

        /// <summary>
        /// Delegates to the hook, which drops its window reference and asks the instance list to
        /// close that OLE window; does nothing when no load has set a hook.
        /// </summary>
        public void HandleOleClose()
        {
            if (hook != null)
            {
                hook.Close();               
            }
        }

        #region Ixlarix Interface

        public void LoadFromOLE(
            object oCaller,
            [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]byte[] arSKData,
            [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]byte[] arCTData
            )
        {
            // If an earlier hook still has a window, Activate focuses it and returns true, and the
            // new data is ignored.
            if (hook != null && hook.Activate()) return;

            // The buffers are set before the wait loop below, which polls every 100 ms for up to
            // 1000 tries (about 100 seconds) while invoker is still null.
            OLESKData = arSKData;
            OLECTData = arCTData;
            // Wait for an invoker object to activate. Sometimes, OLE executes faster then
            // actual window process!
            for (int i = 0; invoker == null && i < 1000; i++)
                Thread.Sleep(100);

            try
            {
                // If the invoker has no handle, nothing is loaded and the finally block still
                // clears the buffers.
                if (invoker.IsHandleCreated)
                {
                    // Invoke is synchronous, so OnOLELoad has finished reading the buffers before
                    // the finally block clears them; the new OleHelper is assigned to hook as the
                    // argument is built.
                    invoker.Invoke(new OnOLELoadDelegate(OnOLELoad), new object[] { hook = new OleHelper(oCaller) });
                    if (oleDrawApp != null)
                        oleDrawApp.BringToFront();
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.StackTrace);
                MessageBox.Show(e.Message);
            }
            finally
            {
                OLESKData = null;
                OLECTData = null;
            }
        }

        public void Load(
            object oCaller,
            [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] byte[] Data,
            [In, MarshalAs(UnmanagedType.I4)] int DataFormatHint
            )
        {
            if (hook != null && hook.Activate()) return;
            // Only the CDX hint stores data; any other hint leaves every buffer null, so OnOLELoad
            // shows no window.
            switch (DataFormatHint)
            {
                case MoleculeIO.CDX_IN:
                    OLECDData = Data;
                    break;
                default:
                    break;
            }

            // Wait for an invoker object to activate. Sometimes, OLE executes faster then
            // actual window process!
            for (int i = 0; invoker == null && i < 1000; i++)
                Thread.Sleep(100);

            try
            {
                if (invoker.IsHandleCreated)
                {
                    invoker.Invoke(new OnOLELoadDelegate(OnOLELoad), new object[] { hook = new OleHelper(oCaller) });
                    if (oleDrawApp != null)
                        oleDrawApp.BringToFront();
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.StackTrace);
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Cleared like the buffers of LoadFromOLE, so a later call never loads this CDX data.
                OLECDData = null;
            }
        }

        /// <summary>
        /// Run in correct UI thread!
        /// </summary>
        private void OnOLELoad(IDrawInstanceHook hook)
        {
            // A window is created and shown only when at least one buffer holds data.
            if (OLECTData != null || OLESKData != null || OLECDData != null)
            {
                // The list size is compared before and after InitDrawApp: data loads only when the
                // list grew or the app is not standalone.
                int prevInstanceCount = instanceList.Size;
                DrawApp drawApp = hook.InitDrawApp();
                drawApp.Show();               
                drawApp.BringToFront();
                drawApp.Activate();
                oleDrawApp = drawApp;

                if (prevInstanceCount != instanceList.Size || drawApp.IsStandalone == false)
                {
                    EditorModule module =
                       drawApp.GetModule(typeof(EditorModule)) as EditorModule;
                    if (module != null)
                    {
                        // Tries the sketch data first, then the CDX data, then the CT data as a
                        // molfile; each later step runs only if nothing loaded before it. For
                        // example, if the sketch load returns false and there is no CDX data, the
                        // CT bytes are used.
                        bool wasLoaded = false;
                        if (OLESKData != null && OLESKData.Length > 0)
                        {
                            LoadAction loadAction =
                                module.GetAction(typeof(LoadAction)) as LoadAction;
                            if (loadAction != null)
                                wasLoaded = loadAction.LoadSKfile(OLESKData);
                        }
                        if (wasLoaded == false && OLECDData != null && OLECDData.Length > 0)
                        {
                            LoadAction loadAction =
                                module.GetAction(typeof(LoadAction)) as LoadAction;
                            if (loadAction != null)
                                wasLoaded = loadAction.LoadCDXFile(OLECDData);
                        }

                        if (wasLoaded == false && OLECTData != null && OLECTData.Length > 0)
                        {
                            LoadAction loadAction =
                                module.GetAction(typeof(LoadAction)) as LoadAction;
                            if (loadAction != null)
                            {
                                // The CT bytes are turned into molfile text with
                                // DrawUtil.Encoding; wasLoaded becomes true without checking
                                // whether LoadMolfile succeeded.
                                System.IO.MemoryStream ms = new System.IO.MemoryStream(OLECTData);
                                string molDoc = CALSARIX.Draw.ClipboardAccess.Clipboard.BufferedMolfileToMolfile(ms, DrawUtil.Encoding);
                                loadAction.LoadMolfile(molDoc);
                                wasLoaded = true;
                            }
                        }

                        if (wasLoaded == false && OLECTData != null && OLECTData.Length > 0)
                        {
                            LoadAction loadAction =
                                module.GetAction(typeof(LoadAction)) as LoadAction;
                            if (loadAction != null)
                            {
                                System.IO.MemoryStream ms = new System.IO.MemoryStream(OLECTData);
                                string rxnDoc = CALSARIX.Draw.ClipboardAccess.Clipboard.BufferedMolfileToMolfile(ms, DrawUtil.Encoding);
                                loadAction.LoadMolfile(rxnDoc);
                                wasLoaded = true;
                            }
                        }
                        // The undo history is cleared so that undo cannot remove the loaded
                        // structure.
                        module.UndoManager.DiscardAllEdits();
                    }
                }
                // Cleared only on the path where data was present.
                oleReady = false;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Registers the class object with COM using the GUID from this class's own GuidAttribute,
        /// so COM clients that create this class connect to the running process.
        /// </summary>
        private static void RegisterForCOMClients()
        {
            Type thisType = typeof(DrawStandalone);
            GuidAttribute attr = (GuidAttribute)Attribute
                 .GetCustomAttribute(thisType, typeof(GuidAttribute));
            Guid guid = new Guid(attr.Value);
            RegistrationServices classReg = new RegistrationServices();
            classReg.RegisterTypeForComClients(thisType, ref guid);
        }
        #endregion

        /// <summary>
        /// One hook per OLE caller: it holds the caller's COM object and the window opened for it,
        /// and the instance list uses it to report the end of editing.
        /// </summary>
        internal class OleHelper : IDrawInstanceHook
        {
            internal object oCaller;
            private DrawApp oleDrawApp;
            internal OleHelper(object oCaller)
            {
                this.oCaller = oCaller;
            }

            /// <summary>
            /// The first call gets a window from the list and caches it; later calls activate the
            /// cached window and return it.
            /// </summary>
            public DrawApp InitDrawApp()
            {
                if (oleDrawApp != null)
                {
                    oleDrawApp.Activate();
                    return oleDrawApp;
                }
                return oleDrawApp = instanceList.AddOLEInstance(this);
            }
            private void ActivateImpl()
            {
                SetForegroundWindow(oleDrawApp.Handle.ToInt32());
            }
            /// <summary>
            /// Returns false until InitDrawApp has cached a window, and after ReleaseHook;
            /// otherwise it brings the window to the foreground on the UI thread and returns true.
            /// </summary>
            public bool Activate()
            {
                if (oleDrawApp == null) return false;
                if (invoker.InvokeRequired)
                {
                    invoker.Invoke(new MethodInvoker(ActivateImpl));
                }
                else
                {
                    ActivateImpl();
                }
                return true;
            }
            /// <summary>
            /// Drops the window reference before the list closes the instance, so a later Activate
            /// on this hook returns false.
            /// </summary>
            public void Close()
            {               
                ReleaseHook();
                instanceList.CloseOLEInstance(this);
            }
            public void ReleaseHook()
            {                
                if (oleDrawApp != null)
                {                  
                    oleDrawApp = null;
                }
            }
            /// <summary>
            /// Calls ReleaseClipboardContainer on the caller by late binding, then releases and
            /// nulls the COM reference so that later calls return false. A failure is written to
            /// the console, returns false and keeps the caller.
            /// </summary>
            public bool OnEditingCanceled()
            {
                if (oCaller != null)
                {
                    try
                    {
                        oCaller.GetType().InvokeMember(
                            "ReleaseClipboardContainer",
                            BindingFlags.InvokeMethod, null, oCaller, null);
                        Marshal.ReleaseComObject(oCaller); oCaller = null;
                        return true;
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine(e.Message + "\n" + e.StackTrace);
                    }
                }
                return false;
            }
            /// <summary>
            /// Works like OnEditingCanceled but calls UpdateEmbeddedObject and passes parms as its
            /// arguments.
            /// </summary>
            public bool OnEditingFinished(object[] parms)
            {
                if (oCaller != null)
                {
                    try
                    {
                        oCaller.GetType().InvokeMember(
                            "UpdateEmbeddedObject",
                            BindingFlags.InvokeMethod, null, oCaller, parms);
                        Marshal.ReleaseComObject(oCaller); oCaller = null;
                        return true;
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine(e.Message + "\n" + e.StackTrace);
                    }
                }
                return false;
            }

        }
    }
}

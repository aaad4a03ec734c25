/*
 * Runs every renderer call on one shared background STA thread that pumps a Windows Forms message
 * loop, by calling Control.Invoke on a hidden control created on that thread. InstallBrisaNoHost
 * must run before any instance is built: it starts the thread and waits until the control's handle
 * exists, and until then invoker is null, so constructors and methods throw. Each public method
 * packs its arguments into an object array and invokes the matching private delegate. That
 * delegate's target forwards to the wrapped JNIRendererClass, and the boxed result is cast back.
 * Constructors give each instance a sequential id and register it in a synchronized static table,
 * so get can find it until destroy removes it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

public class CJNIRenderer
{
  /// <summary>
  /// Each wrapper owns one renderer, which is created and touched only on the host thread through
  /// the private __ methods.
  /// </summary>
  private JNIRendererClass wrappedRenderer;
  /// <summary>
  /// Static, so every instance shares the same host thread; it stays null until BrisaNoHostRunner
  /// assigns it on that thread.
  /// </summary>
  private static Control invoker;
  /// <summary>
  /// Serializes InstallBrisaNoHost so that two concurrent callers start only one host thread.
  /// </summary>
  private static object hostSync = new object();

  /// <summary>
  /// The __ methods are the bodies that Invoke runs on the host thread, and each is the target of
  /// the delegate type of the same name below.
  /// </summary>
  private void __CJNIRenderer1() {
    wrappedRenderer = new JNIRendererClass();
  }
  private void __CJNIRenderer2(string name) {
    wrappedRenderer = new JNIRendererClass(name);
  }
  private void __CJNIRenderer3(string name, string prefsName) {
    wrappedRenderer = new JNIRendererClass(name, prefsName);
  }
  private void __CJNIRenderer4(string name, string prefsName, Stream ms) {
    wrappedRenderer = new JNIRendererClass(name, prefsName, ms);
  }
  private void __RestorePreferences() {
    wrappedRenderer.RestorePreferences();
  }
  private bool __SetPreferences(byte[] prefs) {
    return wrappedRenderer.SetPreferences(prefs);
  }
  private void __SetConfigurationXML(byte[] config) {
    wrappedRenderer.ConfigurationXML = config;
  }
  private bool __CopyToClipboard() {
    return wrappedRenderer.CopyToClipboard();
  }
  private bool __PasteFromClipboard() {
    return wrappedRenderer.PasteFromClipboard();
  }
  private bool __CanPasteFromClipboard() {
    return wrappedRenderer.CanPasteFromClipboard();
  }
  private bool __SetStructureContents(byte[] content, string format) {
    return wrappedRenderer.SetStructureContents(content, format);
  }
  private bool __IsReaction() {
    return wrappedRenderer.IsReaction();
  }
  private byte[] __GetStructureContents(string format) {
    return wrappedRenderer.GetStructureContents(format);
  }
  private bool __FireEditor() {
    // The editor call runs first, so the flag read next reports the state after the editor
    // returns.
    wrappedRenderer.FireEditor();
    return wrappedRenderer.DidStructureChange;
  }
  private void __DrawDone() {
    wrappedRenderer.DrawDone();
  }
  private void __SetHeight(int height) {
    wrappedRenderer.SetHeight(height);
  }
  private void __SetWidth(int width) {
    wrappedRenderer.SetWidth(width);
  }
  private void __SetUseLocalXMLConfig(bool val) {
    wrappedRenderer.UseLocalXMLConfig = val;
  }
  private bool __GetUseLocalXMLConfig() {
    return wrappedRenderer.UseLocalXMLConfig;
  }
  private string __GetPreference(string which) {
    return wrappedRenderer.GetPreference(which);
  }
  private bool __SetPreference(string which, string value) {
    return wrappedRenderer.SetPreference(which, value);
  }
  private void __PaintInto(IntPtr paintInto) {
    wrappedRenderer.PaintInto(paintInto);
  }
  private void __DrawFree() {
    wrappedRenderer.DrawFree();
  }

  /// <summary>
  /// Control.Invoke takes a Delegate, and each type matches its __ method, so Invoke spreads the
  /// object array over the parameters and returns the result boxed.
  /// </summary>
  private delegate void _CJNIRenderer1();
  private delegate void _CJNIRenderer2(string name);
  private delegate void _CJNIRenderer3(string name, string prefsName);
  private delegate void _CJNIRenderer4(string name, string prefsName, Stream ms);
  private delegate void _RestorePreferences();
  private delegate bool _SetPreferences(byte[] prefs);
  private delegate void _SetConfigurationXML(byte[] config);
  private delegate bool _CopyToClipboard();
  private delegate bool _PasteFromClipboard();
  private delegate bool _CanPasteFromClipboard();
  private delegate bool _SetStructureContents(byte[] content, string format);
  private delegate bool _IsReaction();
  private delegate byte[] _GetStructureContents(string format);
  private delegate bool _FireEditor();
  private delegate void _DrawDone();
  private delegate void _SetHeight(int height);
  private delegate void _SetWidth(int width);
  private delegate void _SetUseLocalXMLConfig(bool val);
  private delegate bool _GetUseLocalXMLConfig();
  private delegate string _GetPreference(string which);
  private delegate bool _SetPreference(string which, string value);
  private delegate void _PaintInto(IntPtr paintInto);
  private delegate void _DrawFree();

  /// <summary>
  /// Zero-based: the first instance gets 0, because Increment returns the new count, 1.
  /// </summary>
  internal int id;
  /// <summary>
  /// The Synchronized wrapper lets constructors and destroy on different threads add and remove
  /// entries; the keys are boxed ints.
  /// </summary>
  private static System.Collections.Hashtable rmap = System.Collections.Hashtable.Synchronized(new System.Collections.Hashtable());
  /// <summary>
  /// Only ever grows, so ids freed by destroy are not reused.
  /// </summary>
  private static int createdCount = 0;

  private static void BrisaNoHostRunner() {
    Application.EnableVisualStyles();
    Application.OleRequired();
    // Reading Handle forces the window to be created on this thread, which Invoke needs and which
    // the polling loop in InstallBrisaNoHost waits for.
    invoker = new Control();
    IntPtr handle = invoker.Handle;
    // Pumps messages with no form, so queued Invoke calls run here for the life of the process.
    Application.Run();
  }

  public CJNIRenderer(string name, string prefsName, byte[] xmlConfiguration) {
    // Interlocked gives concurrent constructors distinct ids.
    id = Interlocked.Increment(ref createdCount) - 1;
    // A null xmlConfiguration throws here, after an id has already been taken.
    object[] arr = new object[] { name, prefsName, new MemoryStream(xmlConfiguration) };
    // Invoke blocks until the host thread has built the renderer, and an exception thrown there is
    // rethrown here, so a failed construction never reaches rmap.
    invoker.Invoke(new _CJNIRenderer4(__CJNIRenderer4), arr);
    // The map keeps the wrapper reachable until destroy removes it, and get looks wrappers up by
    // this id; it is added only once the renderer is built.
    rmap[id] = this;
  }
  public CJNIRenderer(string name, string prefsName) {
    id = Interlocked.Increment(ref createdCount) - 1;
    object[] arr = new object[] { name, prefsName };
    invoker.Invoke(new _CJNIRenderer3(__CJNIRenderer3), arr);
    rmap[id] = this;
  }
  public CJNIRenderer(string name) {
    id = Interlocked.Increment(ref createdCount) - 1;
    object[] arr = new object[] { name };
    invoker.Invoke(new _CJNIRenderer2(__CJNIRenderer2), arr);
    rmap[id] = this;
  }
  public CJNIRenderer() {
    id = Interlocked.Increment(ref createdCount) - 1;
    invoker.Invoke(new _CJNIRenderer1(__CJNIRenderer1));
    rmap[id] = this;
  }
  public void RestorePreferences() {
    invoker.Invoke(new _RestorePreferences(__RestorePreferences));
  }
  public bool SetPreferences(byte[] prefs) {
    object[] arr = new object[] { prefs };
    // The delegate's bool comes back boxed as object and is unboxed by this cast.
    return (bool) invoker.Invoke(new _SetPreferences(__SetPreferences), arr);
  }
  public void SetConfigurationXML(byte[] config) {
    object[] arr = new object[] { config };
    invoker.Invoke(new _SetConfigurationXML(__SetConfigurationXML), arr);
  }
  public bool CopyToClipboard() {
    return (bool) invoker.Invoke(new _CopyToClipboard(__CopyToClipboard));
  }
  public bool PasteFromClipboard() {
    return (bool) invoker.Invoke(new _PasteFromClipboard(__PasteFromClipboard));
  }
  public bool CanPasteFromClipboard() {
    return (bool) invoker.Invoke(new _CanPasteFromClipboard(__CanPasteFromClipboard));
  }
  public bool SetStructureContents(byte[] content, string format) {
    object[] arr = new object[] { content, format };
    return (bool) invoker.Invoke(new _SetStructureContents(__SetStructureContents), arr);
  }
  public bool IsReaction() {
    return (bool) invoker.Invoke(new _IsReaction(__IsReaction));
  }
  public byte[] GetStructureContents(string format) {
    object[] arr = new object[] { format };
    // A null result from the renderer passes through the reference cast as null.
    return (byte[]) invoker.Invoke(new _GetStructureContents(__GetStructureContents), arr);
  }
  public bool FireEditor() {
    return (bool) invoker.Invoke(new _FireEditor(__FireEditor));
  }
  public void DrawDone() {
    invoker.Invoke(new _DrawDone(__DrawDone));
  }
  public void SetHeight(int height) {
    object[] arr = new object[] { height };
    invoker.Invoke(new _SetHeight(__SetHeight), arr);
  }
  public void SetWidth(int width) {
    object[] arr = new object[] { width };
    invoker.Invoke(new _SetWidth(__SetWidth), arr);
  }
  public void SetUseLocalXMLConfig(bool val) {
    object[] arr = new object[] { val };
    invoker.Invoke(new _SetUseLocalXMLConfig(__SetUseLocalXMLConfig), arr);
  }
  public bool GetUseLocalXMLConfig() {
    return (bool) invoker.Invoke(new _GetUseLocalXMLConfig(__GetUseLocalXMLConfig));
  }
  public string GetPreference(string which) {
    object[] arr = new object[] { which };
    return (string) invoker.Invoke(new _GetPreference(__GetPreference), arr);
  }
  public bool SetPreference(string which, string value) {
    object[] arr = new object[] { which, value };
    return (bool) invoker.Invoke(new _SetPreference(__SetPreference), arr);
  }
  public void PaintInto(IntPtr paintInto) {
    object[] arr = new object[] { paintInto };
    // The handle value is passed to the host thread unchanged.
    invoker.Invoke(new _PaintInto(__PaintInto), arr);
  }
  public void DrawFree() {
    invoker.Invoke(new _DrawFree(__DrawFree));
  }
  internal static CJNIRenderer get(int i) {
    // The Hashtable indexer yields null for a missing key, so an unknown or destroyed id returns
    // null.
    return (CJNIRenderer) rmap[i];
  }
  internal void destroy() {
    // Only unregisters the wrapper; the renderer and the shared host thread are left as they are.
    rmap.Remove(id);
  }
  internal static void InstallBrisaNoHost() {
    Monitor.Enter(hostSync);
    try {
      // Later calls find invoker already set and return without starting another thread.
      if (invoker == null) {
        Thread hostThread = new Thread(new ThreadStart(BrisaNoHostRunner));
        hostThread.Name = "BrisaNo JNIRenditor Host";
        // The apartment state has to be set before Start.
        hostThread.SetApartmentState(ApartmentState.STA);
        // As a background thread it does not keep the process alive once the other threads end.
        hostThread.IsBackground = true;
        hostThread.Start();
        // invoker is assigned on the other thread, and Invoke needs the handle, so this waits in
        // 10 ms steps for both.
        while (invoker == null || !invoker.IsHandleCreated) {
          Thread.Sleep(10);
        }
      }
    } finally {
      Monitor.Exit(hostSync);
    }
  }
}

using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

internal class ThisModule {
}

internal class Progress {
    internal enum State {
        Uninitialized,
        Started,
        Completed
    }
}

internal struct CJNIRendererBridgeApp {
    internal CWinApp app;
}

internal partial class BridgeModule {
    internal enum __enative_startup_state {
        __uninitialized,
        __initializing,
        __initialized
    }

    internal static int moduleCount;
    internal static bool isProcessAttached;
    internal static bool isNativeStarted;
    internal static bool needsCexit;
    internal static __enative_startup_state __native_startup_state;
    // MaxValue: no DllMain or vcclrit reason is known.
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* __onexitend_m;
    internal static uint __exit_list_size;
    private static readonly nint pointerCookie = new Random().Next(1, int.MaxValue);

    // The Java object holds its renderer's id plus one in this int field, so Java's default 0 means none.
    private const string RendererIdField = "rendererId";

    internal static unsafe CJNIRenderer getRenderer(JNIEnv_* env, _jobject* obj) {
        _jfieldID* fid = env->GetFieldID(env->GetObjectClass(obj), RendererIdField, "I");
        int id = env->GetIntField(obj, fid);
        if (id == 0) {
            CJNIRenderer renderer = new CJNIRenderer();
            env->SetIntField(obj, fid, renderer.__i + 1);
            return renderer;
        }
        return CJNIRenderer.get(id - 1);
    }

    internal static unsafe void removeRenderer(JNIEnv_* env, _jobject* obj) {
        _jfieldID* fid = env->GetFieldID(env->GetObjectClass(obj), RendererIdField, "I");
        int id = env->GetIntField(obj, fid);
        CJNIRenderer renderer = id == 0 ? null : CJNIRenderer.get(id - 1);
        if (renderer != null) {
            renderer.destroy();
        }
        env->SetIntField(obj, fid, 0);
    }

    /// <summary>
    /// The Java string in the given code page (0: the system's), as a zero-terminated malloc'ed byte string.
    /// </summary>
    internal static unsafe sbyte* Jstring2LPSTR(JNIEnv_* env, _jstring* jstr, int codePage) {
        char* chars = env->GetStringChars(jstr, null);
        string text = new string(chars, 0, env->GetStringLength(jstr));
        env->ReleaseStringChars(jstr, chars);
        byte[] bytes = Encoding.GetEncoding(codePage).GetBytes(text);
        sbyte* lpstr = (sbyte*)malloc((uint)(bytes.Length + 1));
        Marshal.Copy(bytes, 0, (IntPtr)lpstr, bytes.Length);
        lpstr[bytes.Length] = 0;
        return lpstr;
    }

    internal static unsafe _jstring* LPSTR2Jstring(JNIEnv_* env, sbyte* lpstr) {
        string text = new string(lpstr);
        fixed (char* chars = text) {
            return env->NewString(chars, text.Length);
        }
    }

    internal static unsafe object GetLockObject() {
        ValueType handle = GetLockHandle();
        return handle == null ? null : ((GCHandle)handle).Target;
    }

    internal static unsafe void SetLockObject(object value) {
        lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal static unsafe void DestroyLock() {
        ValueType handle = GetLockHandle();
        if (handle != null) {
            ((GCHandle)handle).Free();
        }
        lockHandle = null;
    }

    internal static unsafe void* _encode_pointer(void* ptr) {
        return (void*)((nint)ptr ^ pointerCookie);
    }

    internal static unsafe void* _decode_pointer(void* ptr) {
        return (void*)((nint)ptr ^ pointerCookie);
    }

    /// <summary>
    /// Adds func to the module's exit list, doubling the list when it is full; -1 when the list was never set up.
    /// </summary>
    internal static unsafe int _atexit_m(delegate*<void> func) {
        int result = -1;
        if (TryEnterLock()) {
            try {
                if (__onexitbegin_m != null) {
                    var begin = (delegate*<void>*)_decode_pointer(__onexitbegin_m);
                    var end = (delegate*<void>*)_decode_pointer(__onexitend_m);
                    long used = end - begin;
                    if (used == __exit_list_size) {
                        begin = (delegate*<void>*)Marshal.ReAllocHGlobal((IntPtr)begin, (IntPtr)(2 * used * sizeof(delegate*<void>))).ToPointer();
                        __exit_list_size = (uint)(2 * used);
                    }
                    begin[used] = func;
                    __onexitbegin_m = (delegate*<void>*)_encode_pointer(begin);
                    __onexitend_m = (delegate*<void>*)_encode_pointer(begin + used + 1);
                    result = 0;
                }
            } finally {
                TryExitLock();
            }
        }
        return result;
    }

    // Runs a list's entries in reverse order of registration, frees it and gives back the lock reference its set-up took.
    private static unsafe void RunExitList(ref delegate*<void>* encodedBegin, ref delegate*<void>* encodedEnd, ref uint size) {
        if (encodedBegin == null) {
            return;
        }
        var begin = (delegate*<void>*)_decode_pointer(encodedBegin);
        var end = (delegate*<void>*)_decode_pointer(encodedEnd);
        encodedBegin = null;
        encodedEnd = null;
        size = 0;
        while (--end >= begin) {
            (*end)();
        }
        Marshal.FreeHGlobal((IntPtr)begin);
        ReleaseLock();
    }

    internal static unsafe void _exit_callback() {
        RunExitList(ref __onexitbegin_m, ref __onexitend_m, ref __exit_list_size);
    }

    internal static unsafe void _app_exit_callback() {
        RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain);
    }

    internal static bool _is_appdomain_unload_known() {
        return unloadStarted != 0;
    }

    internal static bool _is_process_termination_scenario() {
        return Environment.HasShutdownStarted;
    }

    // Native start-up runs once per process: the module's exit list, then the raw attach (which registers its detach).
    internal static void RunDefaultAppDomainInit() {
        if (__native_startup_state == __enative_startup_state.__uninitialized) {
            __native_startup_state = __enative_startup_state.__initializing;
            _initatexit_m();
            _RawDllMain();
            needsCexit = true;
            __native_startup_state = __enative_startup_state.__initialized;
        }
        isNativeStarted = true;
    }

    internal static unsafe void LoadModule(LanguageSupport* i) {
        nativeProgress = Progress.State.Started;
        if (!isNativeStarted) {
            InitializeDefaultAppDomain(i);
        }
        nativeInitialized = 1;
        nativeProgress = Progress.State.Completed;
        processProgress = Progress.State.Started;
        isProcessAttached = true;
        processProgress = Progress.State.Completed;
        appDomainProgress = Progress.State.Started;
        SetHandleTarget((StringHandle*)i, "The C++ module failed to load during appdomain initialization.\n");
        _initatexit_app_domain();
        appDomainProgress = Progress.State.Completed;
        if (!unloadRegistered) {
            RegisterUnloadEvents(i);
        }
    }

    // Runs when the last module has gone: the module's exit list and the C runtime's exit.
    internal static unsafe void RunFinalCleanup() {
        RunExitCallback(null);
    }

    internal static void AddDomainUnloadHandler(EventHandler handler) {
        AppDomain.CurrentDomain.DomainUnload += handler;
        unloadRegistered = true;
    }

    internal static void ThrowLoadException(string message, Exception innerException) {
        throw new InvalidOperationException(message, innerException);
    }

    internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException) {
        throw new AggregateException("Cleaning up after the C++ module failed to load failed too.\n", new[] { innerException, nestedException }.Where(e => e != null));
    }
}

using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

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
    // The exit list's encoded begin and end, held as void*: Mono 6.8's JIT aborts on methods that use
    // pointer-to-function-pointer types.
    internal static unsafe void* __onexitbegin_m;
    internal static unsafe void* __onexitend_m;
    internal static uint __exit_list_size;
    private static readonly nint pointerCookie = new Random().Next(1, int.MaxValue);

    // The Java object holds its renderer's id plus one in this int field, so Java's default 0 means none.
    private const string RendererIdField = "rendererId";

    internal static unsafe CJNIRenderer getRenderer(JNIEnv_* env, _jobject* obj) {
        _jfieldID* fid = env->GetFieldID(env->GetObjectClass(obj), RendererIdField, "I");
        int id = env->GetIntField(obj, fid);
        if (id == 0) {
            CJNIRenderer renderer = new CJNIRenderer();
            env->SetIntField(obj, fid, renderer.id + 1);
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
                    var begin = (void**)_decode_pointer(__onexitbegin_m);
                    long used = (void**)_decode_pointer(__onexitend_m) - begin;
                    // The size counts the 4-byte slots _initatexit_m allocates, so a 64-bit pointer takes two.
                    if ((used + 1) * sizeof(void*) > __exit_list_size * 4) {
                        __exit_list_size *= 2;
                        begin = (void**)Marshal.ReAllocHGlobal((IntPtr)begin, (IntPtr)(__exit_list_size * 4)).ToPointer();
                    }
                    begin[used] = (void*)func;
                    __onexitbegin_m = _encode_pointer(begin);
                    __onexitend_m = _encode_pointer(begin + used + 1);
                    result = 0;
                }
            } finally {
                TryExitLock();
            }
        }
        return result;
    }

    // Runs a list's entries in reverse order of registration, frees it and gives back the lock reference its set-up took.
    private static unsafe void RunExitList(void* encodedBegin, void* encodedEnd) {
        if (encodedBegin == null) {
            return;
        }
        var begin = (void**)_decode_pointer(encodedBegin);
        var end = (void**)_decode_pointer(encodedEnd);
        while (--end >= begin) {
            ((delegate*<void>)*end)();
        }
        Marshal.FreeHGlobal((IntPtr)begin);
        ReleaseLock();
    }

    internal static unsafe void _exit_callback() {
        void* begin = __onexitbegin_m;
        void* end = __onexitend_m;
        __onexitbegin_m = null;
        __onexitend_m = null;
        __exit_list_size = 0;
        RunExitList(begin, end);
    }

    internal static unsafe void _app_exit_callback() {
        void* begin = __onexitbegin_app_domain;
        void* end = __onexitend_app_domain;
        __onexitbegin_app_domain = null;
        __onexitend_app_domain = null;
        __exit_list_size_app_domain = 0;
        RunExitList(begin, end);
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

/*
 * Glue for a mixed native/managed module that also exposes JNI entry points. Startup and shutdown
 * helpers pair each attach call (reason 1) with a detach call (reason 0). Initialize counts loaded
 * modules and records the current failure message in a GC handle, so a failed load can undo its
 * work and report which step failed. A reference-counted lock object and two exit lists set up
 * at-exit handling. The JNI exports look up the renderer bound to the calling Java object and
 * forward to it, answering with 0 or null when no renderer is found.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class BridgeModule {
    /// <summary>
    /// Used as a once-only flag: OnDomainUnload swaps it to 1 atomically, so only the first unload
    /// notification runs cleanup.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadStarted;
    [FixedAddressValueType]
    internal static Progress.State nativeProgress;
    [FixedAddressValueType]
    internal static bool unloadRegistered;
    [FixedAddressValueType]
    internal static Progress.State processProgress;
    /// <summary>
    /// Gates OnDomainUnload; while it is 0, unload notifications do nothing.
    /// </summary>
    [FixedAddressValueType]
    internal static int nativeInitialized;
    [FixedAddressValueType]
    internal static Progress.State appDomainProgress;
    [FixedAddressValueType]
    internal static Progress.State vtablesProgress;
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    [FixedAddressValueType]
    internal static unsafe void* lockHandle;
    /// <summary>
    /// Number of CreateLock calls not yet matched by ReleaseLock; the lock object is destroyed when
    /// it drops back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;

    internal static unsafe PostDllMain* PostDllMain_Construct(PostDllMain* i) {
        *(int*)i = 0;
        *(int*)i = AfxIsModuleDll();
        HINSTANCE__* p = AfxGetInstanceHandleHelper();
        *(int*)((nint)i + 4) = (int)(p);
        if (*(int*)i != 0) {
            // Reason 1 is the Windows process-attach code; PostDllMain_Destruct sends reason 0
            // with the same saved handle.
            InternalDllMain(p, 1, null);
        }
        return i;
    }

    internal static unsafe void PostDllMain_Destruct(PostDllMain* i) {
        if (*(int*)i != 0) {
            InternalDllMain((HINSTANCE__*)(*(int*)((nint)i + 4)), 0, null);
        }
    }

    internal static unsafe PostRawDllMain* PostRawDllMain_Construct(PostRawDllMain* i) {
        RawDllMain(null, 1, null);
        return i;
    }

    internal static unsafe void _RawDllMain() {
        RawDllMain(null, 1, null);
        // Registers __and_terminate so the attach sent above is matched by a detach (reason 0)
        // when the exit list runs.
        _atexit_m(&__and_terminate);
    }

    internal static unsafe void __and_terminate() {
        RawDllMain(null, 0, null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool _VC_crt_will_call_cxx_varinits_atexit() {
        // uint.MaxValue means the reason was never set. For example, a dllmain reason of 1 with
        // the other reason unset gives false, while an unset dllmain reason or a reason such as 2
        // gives true.
        if (__native_dllmain_reason == uint.MaxValue)
            return true;
        if (__native_vcclrit_reason != uint.MaxValue)
            return true;
        return (__native_dllmain_reason != 1 && __native_dllmain_reason != 0);
    }

    internal static unsafe int _forever_block_dllmain_registration_for_appdomain_cleanup_callback(void* cookie) {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool _can_terminate_cpp_module() {
        // Termination is allowed either when a domain unload is known and the process is no longer
        // attached, or during process termination once native startup never began or was reset to
        // uninitialized.
        return (_is_appdomain_unload_known() && !isProcessAttached) || (_is_process_termination_scenario() && !isNativeStarted && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    internal static void ResetNativeInitialized() {
        nativeInitialized = 0;
    }

    internal static void ResetUnloadStarted() {
        unloadStarted = 0;
    }

    internal static void ResetUnloadRegistered() {
        unloadRegistered = false;
    }

    internal static void ResetAppDomainProgress() {
        appDomainProgress = Progress.State.Uninitialized;
    }

    internal static void ResetProcessProgress() {
        processProgress = Progress.State.Uninitialized;
    }

    internal static void ResetVtablesProgress() {
        vtablesProgress = Progress.State.Uninitialized;
    }

    internal static void ResetNativeProgress() {
        nativeProgress = Progress.State.Uninitialized;
    }

    internal static unsafe void InitializeDefaultAppDomain(LanguageSupport* i) {
        // The text stored on the handle becomes the error message Initialize reports if this step
        // throws.
        SetHandleTarget((StringHandle*)i, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        RunDefaultAppDomainInit();
    }

    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(LanguageSupport* i) {
        SetHandleTarget((StringHandle*)i, "The C++ module failed to load during registration for the unload events.\n");
        AddDomainUnloadHandler(new EventHandler(OnDomainUnload));
    }

    internal static void InvokeAppExitCallback() {
        // Called from CleanupAfterFailure; OnDomainUnload calls _app_exit_callback directly.
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback first and then marks the process detached. _cexit runs only once per
    /// startup, because needsCexit is cleared and the startup state goes back to uninitialized, so
    /// a later load can start native code again.
    /// </summary>
    internal static unsafe int RunExitCallback(void* cookie) {
        _exit_callback();
        isProcessAttached = false;
        if (needsCexit) {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            needsCexit = false;
        }
        isNativeStarted = false;
        return 0;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void OnDomainUnload(object source, EventArgs arguments) {
        // Both conditions must hold, and Exchange returns the old value, so a second unload event
        // sees 1 and skips the decrement.
        if ((nativeInitialized != 0) && Interlocked.Exchange(ref unloadStarted, 1) == 0) {
            // Only the module whose decrement brings the shared count to 0 runs the final cleanup.
            bool isLastModule = Interlocked.Decrement(ref moduleCount) == 0;
            _app_exit_callback();
            if (isLastModule) {
                RunFinalCleanup();
            }
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void CleanupAfterFailure(LanguageSupport* i, Exception innerException) {
        // Failures during cleanup are wrapped together with the original load failure, so neither
        // exception is lost.
        try {
            bool isLastModule = Interlocked.Decrement(ref moduleCount) == 0;
            InvokeAppExitCallback();
            if (isLastModule) {
                RunFinalCleanup();
            }
        } catch (Exception exception) {
            ThrowNestedLoadException(innerException, exception);
        } catch {
            ThrowNestedLoadException(innerException, null);
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void Initialize(LanguageSupport* i) {
        // Records whether moduleCount was raised, so the catch blocks undo the increment only when
        // it actually happened.
        bool countIncremented = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetHandleTarget((StringHandle*)i, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The increment and the flag are placed in a finally block of a constrained region, so
            // the thread cannot be interrupted between raising the count and recording it.
            try {
            } finally {
                Interlocked.Increment(ref moduleCount);
                countIncremented = true;
            }
            LoadModule(i);
        } catch (Exception exception) {
            if (countIncremented) {
                CleanupAfterFailure(i, exception);
            }
            // Reports whichever message was stored last on the handle. When a step such as
            // InitializeDefaultAppDomain or RegisterUnloadEvents replaced it before failing, that
            // more specific message is used.
            ThrowLoadException(GetHandleTarget((StringHandle*)i), exception);
        } catch {
            if (countIncremented) {
                CleanupAfterFailure(i, null);
            }
            ThrowLoadException(GetHandleTarget((StringHandle*)i), null);
        }
    }

    internal static unsafe LanguageSupport* LanguageSupport_Construct(LanguageSupport* i) {
        AllocHandle((StringHandle*)i);
        return i;
    }

    internal static unsafe void LanguageSupport_Destruct(LanguageSupport* i) {
        FreeHandle((StringHandle*)i);
    }

    [DebuggerStepThrough]
    internal static unsafe StringHandle* AllocHandle(StringHandle* i) {
        // Allocates a normal handle with no target and stores its value as an int in the first
        // four bytes of the block. SetHandleTarget and GetHandleTarget read it back, and
        // FreeHandle releases it.
        IntPtr cookie = (IntPtr)GCHandle.Alloc(null);
        *(int*)i = (int)cookie.ToPointer();
        return i;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(StringHandle* i) {
        var handlePtr = new IntPtr(*(int*)i);
        var gcHandle = (GCHandle)handlePtr;
        gcHandle.Free();
        *(int*)i = 0;
    }

    [DebuggerStepThrough]
    internal static unsafe StringHandle* SetHandleTarget(StringHandle* i, string text) {
        var handlePtr = new IntPtr(*(int*)i);
        var gcHandle = (GCHandle)handlePtr;
        gcHandle.Target = text;
        return i;
    }

    internal static unsafe string GetHandleTarget(StringHandle* i) {
        var handlePtr = new IntPtr(*(int*)i);
        var gcHandle = (GCHandle)handlePtr;
        return (string)gcHandle.Target;
    }

    [DebuggerStepThrough]
    internal static unsafe ValueType GetLockHandle() {
        // Returns a boxed GCHandle, or null when no lock handle has been stored.
        if (lockHandle != null) {
            var handlePtr = new IntPtr(lockHandle);
            return GCHandle.FromIntPtr(handlePtr);
        }
        return null;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLock() {
        return GetLockObject() != null;
    }

    [DebuggerStepThrough]
    internal static unsafe void CreateLock() {
        // The first call creates the lock object and starts the count at 0. Every call, including
        // that first one, then adds 1, so it takes as many ReleaseLock calls to destroy the lock.
        if (!HasLock()) {
            var lockObject = new object();
            lockHandle = null;
            SetLockObject(lockObject);
            lockRefCount = 0;
        }
        lockRefCount++;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        bool success = false;
        if (HasLock()) {
            // Enters the monitor only when a lock object exists; the return value tells the caller
            // whether TryExitLock will be needed.
            Monitor.Enter(GetLockObject());
            success = true;
        }
        return success;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock() {
        bool success = false;
        if (HasLock()) {
            Monitor.Exit(GetLockObject());
            success = true;
        }
        return success;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitLock() {
        CreateLock();
        return HasLock();
    }

    [DebuggerStepThrough]
    internal static void ReleaseLock() {
        lockRefCount--;
        // The lock is destroyed only by the ReleaseLock call that matches the first CreateLock.
        if (lockRefCount == 0) {
            DestroyLock();
        }
    }

    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m() {
        int result = 0;
        if (InitLock()) {
            // 0x80 bytes (128) are allocated and the size is recorded as 0x20 (32), which is four
            // bytes per recorded entry. Both ends start at the same encoded pointer, so the list
            // starts out empty.
            IntPtr exitList = Marshal.AllocHGlobal(0x80);
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(exitList.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 0x20;
            result = 1;
        }
        return result;
    }

    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain() {
        if (InitLock()) {
            IntPtr exitList = Marshal.AllocHGlobal(0x80);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(exitList.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 0x20;
        }
        // Unlike _initatexit_m, this always returns 1, even when the lock was not set up.
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle() {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodAddress(delegate*<void*> methodToken) {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        IntPtr methodAddress = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)methodAddress.ToPointer();
    }

    internal static unsafe AFX_MSGMAP* GetThisMessageMap(CJNIRendererBridgeApp* i) {
        return CWinApp_GetThisMessageMap();
    }

    internal static unsafe void CJNIRendererBridgeApp_Destructor(CJNIRendererBridgeApp* i) {
        CWinApp_Destructor((CWinApp*)i);
    }

    internal static unsafe int InitInstance(CJNIRendererBridgeApp* i) {
        CWinApp_InitInstance((CWinApp*)i);
        // Always reports success, ignoring what the base InitInstance returns.
        return 1;
    }

    internal static unsafe void Java_com_rallebex_draw_JMolRendererCom_initializeCOM(JNIEnv_* env, _jobject* obj) {
        CJNIRenderer.InstallBrisaNoHost();
    }

    internal static unsafe void Java_com_rallebex_draw_JMolRendererCom_disposeCOM(JNIEnv_* env, _jobject* obj) {
        CJNIRenderer renderer = null;
        renderer = getRenderer(env, obj);
        if (renderer != null) {
            // DrawDone is called before DrawFree. The renderer binding is removed even when no
            // renderer was found.
            renderer.DrawDone();
            renderer.DrawFree();
        }

        removeRenderer(env, obj);
    }

    internal static unsafe byte Java_com_rallebex_draw_JMolRendererCom_copyToClipboardCOM(JNIEnv_* env, _jobject* obj) {
        CJNIRenderer renderer = null;
        byte returnBoolean = 0;
        renderer = getRenderer(env, obj);
        // JNI booleans are returned as a byte: 1 only when a renderer exists and the clipboard
        // call succeeds, 0 otherwise.
        if (renderer != null && renderer.CopyToClipboard()) {
            returnBoolean = 1;
        }

        return returnBoolean;
    }

    internal static unsafe byte Java_com_rallebex_draw_JMolRendererCom_pasteFromClipboardCOM(JNIEnv_* env, _jobject* obj) {
        CJNIRenderer renderer = null;
        byte isPasted = 0;
        renderer = getRenderer(env, obj);
        if (renderer != null && renderer.PasteFromClipboard()) {
            isPasted = 1;
        }

        return isPasted;
    }

    internal static unsafe byte Java_com_rallebex_draw_JMolRendererCom_canPasteFromClipboardCOM(JNIEnv_* env, _jobject* obj) {
        CJNIRenderer renderer = null;
        byte canPaste = 0;
        renderer = getRenderer(env, obj);
        if (renderer != null && renderer.CanPasteFromClipboard()) {
            canPaste = 1;
        }

        return canPaste;
    }

    internal static unsafe void Java_com_rallebex_draw_JMolRendererCom_setWidthCOM(JNIEnv_* env, _jobject* obj, int width) {
        CJNIRenderer renderer = null;
        renderer = getRenderer(env, obj);
        if (renderer != null) {
            renderer.SetWidth(width);
        }
    }

    internal static unsafe void Java_com_rallebex_draw_JMolRendererCom_setHeightCOM(JNIEnv_* env, _jobject* obj, int height) {
        CJNIRenderer renderer = null;
        renderer = getRenderer(env, obj);
        if (renderer != null) {
            renderer.SetHeight(height);
        }
    }

    internal static unsafe byte Java_com_rallebex_draw_JMolRendererCom_isReactionCOM(JNIEnv_* env, _jobject* obj) {
        CJNIRenderer renderer = null;
        byte returnBoolean = 0;
        renderer = getRenderer(env, obj);
        if (renderer != null) {
            returnBoolean = ((byte)(renderer.IsReaction() ? 1 : 0));
        }

        return returnBoolean;
    }

    internal static unsafe byte Java_com_rallebex_draw_JMolRendererCom_getUseLocalXMLConfigCOM(JNIEnv_* env, _jobject* obj) {
        CJNIRenderer renderer = null;
        byte returnBoolean = 0;
        renderer = getRenderer(env, obj);
        if (renderer != null) {
            returnBoolean = ((byte)(renderer.GetUseLocalXMLConfig() ? 1 : 0));
        }

        return returnBoolean;
    }

    internal static unsafe void Java_com_rallebex_draw_JMolRendererCom_setUseLocalXMLConfigCOM(JNIEnv_* env, _jobject* obj, byte val) {
        CJNIRenderer renderer = null;
        renderer = getRenderer(env, obj);
        if (renderer != null) {
            renderer.SetUseLocalXMLConfig(val != 0);
        }
    }

    internal static unsafe _jstring* Java_com_rallebex_draw_JMolRendererCom_getPreferenceCOM(JNIEnv_* env, _jobject* obj, _jstring* prefName) {
        CJNIRenderer renderer = null;
        string prefValueStr = null;
        _jstring* prefValue = null;
        string prefNameStr = null;
        renderer = getRenderer(env, obj);
        // A missing renderer or a null name gives a null Java string back.
        if (renderer != null && prefName != null) {
            var prefNameBytes = Jstring2LPSTR(env, prefName, 0);
            prefNameStr = new string(prefNameBytes);
            prefValueStr = renderer.GetPreference(prefNameStr);
            if (prefValueStr != null) {
                // One extra byte holds the terminating zero. If malloc fails, the result stays
                // null.
                var prefValueBytes = (sbyte*)malloc((uint)(prefValueStr.Length + 1));
                if (prefValueBytes != null) {
                    int i = 0;
                    // Each char is narrowed to one byte by the cast, so only its low 8 bits are
                    // kept. For example, 'A' (0x41) stays 0x41, and a char of 0x263A becomes 0x3A.
                    for (; i < prefValueStr.Length; ++i) {
                        *(sbyte*)((nint)prefValueBytes + i) = (sbyte)prefValueStr[i];
                    }
                    *(sbyte*)((nint)prefValueBytes + prefValueStr.Length) = 0;
                    prefValue = LPSTR2Jstring(env, prefValueBytes);
                    // The native buffer is freed as soon as the conversion call returns.
                    free(prefValueBytes);
                }
            }
        }

        return prefValue;
    }

    internal static unsafe byte Java_com_rallebex_draw_JMolRendererCom_setPreferenceCOM(JNIEnv_* env, _jobject* obj, _jstring* prefName, _jstring* prefValue) {
        CJNIRenderer renderer = null;
        string prefNameStr = null;
        string prefValueStr = null;
        byte success = 0;
        renderer = getRenderer(env, obj);
        // Returns 0 unless the renderer and both strings are present; otherwise it returns what
        // SetPreference reports.
        if (renderer != null && prefName != null && prefValue != null) {
            var prefNameBytes = Jstring2LPSTR(env, prefName, 0);
            prefNameStr = new string(prefNameBytes);
            var prefValueBytes = Jstring2LPSTR(env, prefValue, 0);
            prefValueStr = new string(prefValueBytes);
            success = ((byte)(renderer.SetPreference(prefNameStr, prefValueStr) ? 1 : 0));
        }

        return success;
    }

    internal static unsafe void CJNIRenderer_Dump(CObject* i, CDumpContext* dc) {
    }

    internal static unsafe void CJNIRenderer_AssertValid(CObject* i) {
    }

    internal static unsafe void CJNIRenderer_Serialize(CObject* i, CArchive* ar) {
    }

    internal static unsafe void CObject_operator_delete_void(void* p) {
        delete(p);
    }

    internal static int _AfxInitManaged() {
        return 0;
    }
}

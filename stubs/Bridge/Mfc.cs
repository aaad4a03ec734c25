// Stand-in for MFC: the CWinApp, CObject, CDumpContext, CArchive, AFX_MSGMAP and HINSTANCE__ types and the Afx/CWinApp functions the bridge module calls.
using System.Runtime.InteropServices;

internal struct HINSTANCE__ { }
internal struct AFX_MSGMAP { }
internal struct CObject { }
internal struct CWinApp { }
internal struct CDumpContext { }
internal struct CArchive { }

internal partial class BridgeModule {
    // CWinApp's own map: no base map and no entries, so the stand-in's struct is empty.
    private static readonly unsafe AFX_MSGMAP* winAppMessageMap = (AFX_MSGMAP*)Marshal.AllocHGlobal(1);

    internal static int AfxIsModuleDll() {
        return typeof(BridgeModule).Assembly.EntryPoint == null ? 1 : 0;
    }

    internal static unsafe HINSTANCE__* AfxGetInstanceHandleHelper() {
        return (HINSTANCE__*)Marshal.GetHINSTANCE(typeof(BridgeModule).Module);
    }

    // The stand-in keeps no module state, so attach and detach have nothing to set up and succeed.
    internal static unsafe int InternalDllMain(HINSTANCE__* hInstance, uint reason, void* reserved) {
        return 1;
    }

    internal static unsafe int RawDllMain(HINSTANCE__* hInstance, uint reason, void* reserved) {
        return 1;
    }

    internal static unsafe AFX_MSGMAP* CWinApp_GetThisMessageMap() {
        return winAppMessageMap;
    }

    internal static unsafe void CWinApp_Destructor(CWinApp* i) {
    }

    internal static unsafe int CWinApp_InitInstance(CWinApp* i) {
        return 1;
    }
}

// Stand-in for the C++ runtime pieces the bridge module uses: LanguageSupport, StringHandle, PostDllMain, PostRawDllMain, _cexit, malloc, free and delete.
using System;
using System.Runtime.InteropServices;

// The module keeps a 32-bit GCHandle cookie in the first field.
internal struct StringHandle {
    internal int handle;
}

internal struct LanguageSupport {
    internal StringHandle handle;
}

// The module keeps the module-DLL flag at offset 0 and the instance handle at offset 4.
internal struct PostDllMain {
    internal int isModuleDll;
    internal int instance;
}

internal struct PostRawDllMain { }

internal partial class BridgeModule {
    // The C library's allocator; Mono maps msvcrt to libc.
    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void* malloc(nuint size);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void free(void* p);

    internal static unsafe void delete(void* p) {
        free(p);
    }

    // Ends the C runtime's work without ending the process: its output streams are flushed.
    internal static void _cexit() {
        Console.Out.Flush();
        Console.Error.Flush();
    }
}

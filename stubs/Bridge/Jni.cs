// Stand-in for jni.h: JNIEnv_ with the JNI functions the bridge calls; a table of objects' int fields and of strings in native memory plays the JVM.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal struct _jobject { }
internal struct _jclass { }
internal struct _jstring { }
internal struct _jfieldID { }

internal unsafe struct JNIEnv_ {
    // The stand-in knows one class, the Java object that loads the bridge; a field is known by name and signature.
    private static readonly IntPtr objectClass = Marshal.AllocHGlobal(1);
    private static readonly List<string> fields = new List<string>();
    private static readonly Dictionary<(IntPtr, IntPtr), int> intFields = new Dictionary<(IntPtr, IntPtr), int>();
    private static readonly Dictionary<IntPtr, int> stringLengths = new Dictionary<IntPtr, int>();

    public _jclass* GetObjectClass(_jobject* obj) {
        return (_jclass*)objectClass;
    }

    public _jfieldID* GetFieldID(_jclass* clazz, string name, string sig) {
        lock (fields) {
            int i = fields.IndexOf(name + ":" + sig);
            if (i < 0) {
                fields.Add(name + ":" + sig);
                i = fields.Count - 1;
            }
            return (_jfieldID*)(i + 1);
        }
    }

    // A field never set reads 0, as a Java int field does.
    public int GetIntField(_jobject* obj, _jfieldID* fieldID) {
        lock (intFields) {
            intFields.TryGetValue(((IntPtr)obj, (IntPtr)fieldID), out int value);
            return value;
        }
    }

    public void SetIntField(_jobject* obj, _jfieldID* fieldID, int value) {
        lock (intFields) {
            intFields[((IntPtr)obj, (IntPtr)fieldID)] = value;
        }
    }

    public _jstring* NewString(char* unicode, int len) {
        IntPtr str = Marshal.AllocHGlobal(len * 2 + 2);
        Buffer.MemoryCopy(unicode, (void*)str, len * 2, len * 2);
        lock (stringLengths) {
            stringLengths[str] = len;
        }
        return (_jstring*)str;
    }

    public int GetStringLength(_jstring* str) {
        lock (stringLengths) {
            return stringLengths[(IntPtr)str];
        }
    }

    // The string's own characters are handed out, so isCopy is false and release frees nothing.
    public char* GetStringChars(_jstring* str, byte* isCopy) {
        if (isCopy != null) {
            *isCopy = 0;
        }
        return (char*)str;
    }

    public void ReleaseStringChars(_jstring* str, char* chars) {
    }
}

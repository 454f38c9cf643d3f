/// <summary>
/// Declares opaque value types that reserve native-sized blocks, all at global scope except one in
/// CrtImplementationDetails. StructLayout Size states each byte count, while the single private
/// field sets alignment: a long gives eight bytes and an int gives four. No code here reads any of
/// these fields.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=36
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock36 {
    #region Unmanaged type

    private long _storage;

    #endregion
}
/// <summary>
/// A size of 38 is not a multiple of eight, so the long field only sets alignment and Size alone
/// states the byte count.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=38
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock38 {
    #region Unmanaged type

    private long _storage;

    #endregion
}
/// <summary>
/// Like NativeBlock38 but 39 bytes, an odd count that no whole number of long or int fields could
/// reach.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=39
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock39 {
    #region Unmanaged type

    private long _storage;

    #endregion
}
/// <summary>
/// The int field gives four-byte alignment; 28 bytes equals seven ints.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=28
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock28A {
    #region Unmanaged type

    private int _storage;

    #endregion
}
/// <summary>
/// Twenty bytes, four-byte aligned through its int field.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=20
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock20 {
    #region Unmanaged type

    private int _storage;

    #endregion
}
/// <summary>
/// Same size and alignment as NativeBlock28A but a separate type, so a pointer to one cannot stand
/// for the other without a cast.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=28
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock28B {
    #region Unmanaged type

    private int _storage;

    #endregion
}
/// <summary>
/// Twelve bytes, four-byte aligned.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=12
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock12 {
    #region Unmanaged type

    private int _storage;

    #endregion
}
/// <summary>
/// Eight bytes, the width of one pointer in a 64-bit process.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ICLRRuntimeHost {
    #region Unmanaged type

    private long _storage;

    #endregion
}
/// <summary>
/// Same eight-byte layout as ICLRRuntimeHost but kept as its own type.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ICorRuntimeHost {
    #region Unmanaged type

    private long _storage;

    #endregion
}
/// <summary>
/// A COM interface object begins with a pointer to its method table, which is eight bytes in a
/// 64-bit process.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct IUnknown {
    #region Unmanaged type

    private long _storage;

    #endregion
}
/// <summary>
/// Sixteen bytes fits the Windows record's two pointers, exception record and context, in a 64-bit
/// process.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=16
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _EXCEPTION_POINTERS {
    #region Unmanaged type

    private long _storage;

    #endregion
}
/// <summary>
/// A GUID is 16 bytes. The int field gives the four-byte alignment of its first member, and
/// UnsafeValueType marks the struct as a buffer the runtime should guard against overruns.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=16
)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _GUID {
    #region Unmanaged type

    private int _storage;

    #endregion
}
/// <summary>
/// Same 16-byte, four-byte-aligned layout as _GUID, under a separate name.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=16
)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct __s_GUID {
    #region Unmanaged type

    private int _storage;

    #endregion
}
/// <summary>
/// This record and the four _s__ records after it all use int fields, so they are four-byte
/// aligned, with sizes of 36, 36, 20, 36 and 28 bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=36
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__CatchableType {
    #region Unmanaged type

    private int _storage;

    #endregion
}
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=36
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor {
    #region Unmanaged type

    private int _storage;

    #endregion
}
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=20
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor {
    #region Unmanaged type

    private int _storage;

    #endregion
}
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=36
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2 {
    #region Unmanaged type

    private int _storage;

    #endregion
}
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=28
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__ThrowInfo {
    #region Unmanaged type

    private int _storage;

    #endregion
}
/// <summary>
/// Eight bytes with a long field; a separate type from NativeBlock8B in FenvaLio despite the
/// identical layout.
/// </summary>
[System.Runtime.InteropServices.StructLayout (
    System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock8A {
    #region Unmanaged type

    private long _storage;

    #endregion
}
namespace CrtImplementationDetails {
    /// <summary>
    /// Eight-byte, eight-byte-aligned block declared in the namespace that also holds
    /// ModuleUninitializer.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct LanguageSupport {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

/*
 * Opaque 8-byte native-layout block whose single long field gives alignment and is never read.
 */
namespace FenvaLio {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct NativeBlock8B {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

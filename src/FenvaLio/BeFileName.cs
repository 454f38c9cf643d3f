/*
 * Opaque 8-byte native-layout value; its single long field sets alignment, and nothing here reads
 * it.
 */
namespace FenvaLio {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct BeFileName {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

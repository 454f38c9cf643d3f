/*
 * Opaque 36056-byte native-layout block, used in this code only through DgnDb pointers, never by
 * value.
 */
namespace FenvaLio.Dgn {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=36056
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DgnDb {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

/*
 * Opaque 96-byte native value; StructLayout Size fixes its extent, and the long field sets
 * alignment.
 */
namespace FenvaLio.Dgn {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=96
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DgnDomain {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

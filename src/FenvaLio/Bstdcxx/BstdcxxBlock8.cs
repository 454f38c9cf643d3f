/*
 * Opaque 8-byte native-layout value whose lone long field only sets alignment and is never read.
 */
namespace FenvaLio.Bstdcxx {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct BstdcxxBlock8 {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

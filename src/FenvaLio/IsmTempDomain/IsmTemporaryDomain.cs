/*
 * Opaque 96-byte native-layout value; its one long field sets alignment and is not read here.
 */
namespace FenvaLio.IsmTempDomain {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=96
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct IsmTemporaryDomain {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

/*
 * Both exception and logic_error reserve 24 bytes with eight-byte alignment from a long field.
 * They stay separate types despite their equal size, so neither converts to the other implicitly.
 */
namespace std {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=24
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct exception {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=24
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct logic_error {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

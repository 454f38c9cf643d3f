/*
 * Declares three separate 24-byte opaque structs with identical layout, so one cannot be passed
 * where another is expected despite their equal size. Each holds one private long that fixes
 * eight-byte alignment, while StructLayout Size supplies the 24 bytes.
 */
namespace FenvaLio.Bstdcxx {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=24
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct BstdcxxBlock24A {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=24
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct BstdcxxBlock24B {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=24
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct BstdcxxBlock24C {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

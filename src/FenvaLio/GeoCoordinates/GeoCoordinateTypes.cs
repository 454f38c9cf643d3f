/*
 * Declares public opaque layouts for four native types: BaseGCS of 208 bytes, Group of 16,
 * GroupEnumerator of 16 and MemberEnumerator of 32. Each gets its size from StructLayout and its
 * eight-byte alignment from a single private long that nothing here reads. Because they are public
 * and marked CLSCompliant(false), they may appear in public signatures that fall outside the CLS.
 */
using System;

namespace FenvaLio.GeoCoordinates {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=208
    )]
    [System.CLSCompliant(false)]
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct BaseGCS {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=16
    )]
    [System.CLSCompliant(false)]
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Group {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=16
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.CLSCompliant(false)]
    public struct GroupEnumerator {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=32
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.CLSCompliant(false)]
    public struct MemberEnumerator {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

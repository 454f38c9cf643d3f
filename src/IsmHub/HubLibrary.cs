/*
 * Declares opaque layouts for four native types: IsmHost of 224 bytes, IsmHubClient of 24,
 * iModelRepositoryInfo of 40 and iModelRevisionInfo of 32. Only IsmHubClient is public, which C#
 * accessibility rules require because the public UpdateHandler.Create takes an IsmHubClient
 * pointer. Each type gets its size from StructLayout, and nothing here reads its long field.
 */
using System;

namespace IsmHub {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=224
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct IsmHost {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=24
    )]
    [System.CLSCompliant(false)]
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IsmHubClient {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=40
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct iModelRepositoryInfo {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=32
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct iModelRevisionInfo {
        #region Unmanaged type

        private long _storage;

        #endregion
    }
}

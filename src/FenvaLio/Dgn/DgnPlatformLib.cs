/*
 * Nests opaque native layouts inside DgnPlatformLib: a 208-byte Host and, declared as a type
 * inside it, an 8-byte RepositoryAdmin. The outer struct has no layout or fields of its own and
 * only scopes the names. CLSCompliant(false) marks the public nested types as outside the CLS.
 */
using System;

namespace FenvaLio.Dgn {
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DgnPlatformLib {
        [System.Runtime.InteropServices.StructLayout (
            System.Runtime.InteropServices.LayoutKind.Sequential, Size=208
        )]
        [System.Runtime.CompilerServices.NativeCppClass]
        [System.CLSCompliant(false)]
        public struct Host {
            #region Unmanaged type

            private long _storage;

            #endregion
            [System.Runtime.InteropServices.StructLayout (
                System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
            )]
            [System.Runtime.CompilerServices.NativeCppClass]
            [System.CLSCompliant(false)]
            public struct RepositoryAdmin {
                #region Unmanaged type

                private long _storage;

                #endregion
            }
        }
    }
}

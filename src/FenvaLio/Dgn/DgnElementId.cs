/*
 * Opaque 8-byte value whose AssignFrom forwards the __this and rhs pointers, in that order, to
 * Module1.fb. Neither pointer is checked for null here, so both must be valid.
 */
namespace FenvaLio.Dgn {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DgnElementId {
        #region Unmanaged type

        private long _storage;

        #endregion
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void AssignFrom (
            DgnElementId* __this, DgnElementId* rhs
        ) {
            Module1.fb(__this, rhs);
        }
    }
}

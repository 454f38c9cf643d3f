/*
 * Opaque 8-byte native-layout value with two static pointer helpers. AssignFrom passes __this and
 * rhs to Module1.ez, and Destroy passes __this to Module1.fa; neither checks its pointers.
 */
namespace FenvaLio {
    [System.Runtime.InteropServices.StructLayout (
        System.Runtime.InteropServices.LayoutKind.Sequential, Size=8
    )]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct Utf8String {
        #region Unmanaged type

        private long _storage;

        #endregion
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void AssignFrom (
            Utf8String* __this, Utf8String* rhs
        ) {
            Module1.ez(__this, rhs);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Destroy (
            Utf8String* __this
        ) {
            Module1.fa(__this);
        }
    }
}

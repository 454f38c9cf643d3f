using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenvaLio.IsmBIMUtilities
    {
    /// <summary>
    /// Owns a block of task memory that holds a wide-character string and frees it exactly once.
    /// </summary>
    public class WCharFromManagedString : IDisposable
        {
        /// <summary>
        /// Copies the string into task memory, for Get to return until Dispose frees it.
        /// </summary>
        public WCharFromManagedString(String str)
            {
            m_ptr = Marshal.StringToCoTaskMemUni(str);
            }

        ~WCharFromManagedString()
            {
            Dispose(false);
            }

        private void clearAllNativeResources()
            {
            clearNativeResourcesAndUnmanagedMemory();
            }

        private void clearNativeResourcesAndUnmanagedMemory()
            {
            // Resetting to zero after freeing makes repeated Dispose calls harmless.
            if (IntPtr.Zero != m_ptr)
                {
                Marshal.FreeCoTaskMem(m_ptr);
                m_ptr = IntPtr.Zero;
                }
            }

        /// <summary>
        /// The pointer is valid only until Dispose; after that it is null.
        /// </summary>
        unsafe public char* Get()
            {
            unsafe
                {
                return (char*)m_ptr.ToPointer();
                }
            }

        /// <summary>
        /// Both branches free the same unmanaged memory, because task memory is safe to release
        /// from a finalizer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
            {
            if (disposing)
                {
                // Clear the property value that has native resource.
                clearAllNativeResources();
                }
            else
                {
                // wrap up GC Heap Finalizers
                clearNativeResourcesAndUnmanagedMemory();
                }
            }
        // Public implementation of Dispose pattern callable by consumers
        public void Dispose()
            {
            Dispose(true);
            GC.SuppressFinalize(this);
            }

        private IntPtr m_ptr;
        }
    }

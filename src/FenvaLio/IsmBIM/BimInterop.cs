/*
 * Wraps a native hub client for managed callers. The BimInterop constructor passes the
 * environment's integer value and a temporary wide-character copy of the briefcase path to
 * Module1.gh and keeps the returned IsmHubClient pointer. IsSignedIn, Pull, IsBriefcaseUpToDate
 * and DownloadLatestChanges each pass that pointer to one Module1 function and return its bool.
 * CreateUpdateHandler hands the same pointer to UpdateHandler.Create, which yields null unless
 * Module1.gj returns a DgnDb on which to build a DgnToBimManager. Dispose on each class releases
 * that class's native side.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;

using IsmHub;

using FenvaLio.DgnToBimConverter;
using FenvaLio.IsmBIMUtilities;


namespace FenvaLio.IsmBIM
    {
    public struct iModelHubRepositoryInfo
        {
        /// <summary>
        /// Stores the five strings unchanged and without validation, so null values pass through;
        /// CreatedOn is text, not a parsed date.
        /// </summary>
        public iModelHubRepositoryInfo(string name, string id, string description, string createdOn, string createdBy)
            {
            Name = name;
            Id = id;
            Description = description;
            CreatedOn = createdOn;
            CreatedBy = createdBy;
            }
        public string Name { get; set; }
        public string Id { get; set; }
        public string Description { get; set; }
        public string CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        };

    public struct iModelHubRevisionInfo
        {
        public iModelHubRevisionInfo(string id, string user, string date, string summary)
            {
            Id = id;
            User = user;
            Date = date;
            Summary = summary;
            }
        public string Id { get; set; }
        public string User { get; set; }
        public string Date { get; set; }
        public string Summary { get; set; }
        };

    /// <summary>
    /// The constructor casts this value to int for Module1.gh, so Dev sends 0, Qa 1 and Release 2;
    /// renumbering the members changes what the native side receives.
    /// </summary>
    public enum HubEnvironment
        {
        Dev     = 0,
        Qa      = 1,
        Release = 2
        }

    public partial class BimInterop : IDisposable
        {
        [SuppressMessage("Microsoft.Security", "CA2151:FieldsWithCriticalTypesShouldBeCriticalFxCopRule")]
        private unsafe IsmHubClient* m_hub = null;

        /// <summary>
        /// Creates the native hub client for the environment's hub and the briefcase at
        /// briefcasePath.
        /// </summary>
        public BimInterop(HubEnvironment environment, string briefcasePath)
            {
            // Disposing the wrapper at the end of the using block frees the UTF-16 buffer, so the
            // pointer from Get is valid only while Module1.gh runs.
            using (WCharFromManagedString briefcase = new WCharFromManagedString(briefcasePath))
                {
                unsafe
                    {
                    m_hub = Module1.gh((int)environment, briefcase.Get());
                    }
                }
            }

        /// <summary>
        /// Deletes the native hub client; the handlers created from it must be disposed first.
        /// </summary>
        private void clearAllNativeResources()
            {
            unsafe
                {
                Module1.gi(m_hub);
                m_hub = null;
                }
            }

        public unsafe UpdateHandler CreateUpdateHandler()
            {
            return UpdateHandler.Create(m_hub);
            }

        public bool IsSignedIn()
            {
            unsafe
                {
                return Module1.gf(m_hub);
                }
            }

        public bool Pull()
            {
            unsafe
                {
                return Module1.gk(m_hub);
                }
            }

        public bool IsBriefcaseUpToDate()
            {
            unsafe
                {
                return Module1.gl(m_hub);
                }
            }

        public bool DownloadLatestChanges()
            {
            unsafe
                {
                return Module1.ge(m_hub);
                }
            }

        public bool AcquireModelLock()
            {
            // Always reports success and makes no call on m_hub.
            return true;
            }

        protected virtual void Dispose(bool disposing)
            {
            // When disposing is false, this method releases nothing.
            if (disposing)
                {
                // Clear the property value that has native resource.
                clearAllNativeResources();
                }
            }
        // Public implementation of Dispose pattern callable by consumers
        public void Dispose()
            {
            Dispose(true);
            // SuppressFinalize stops the GC from finalizing an object whose native state Dispose
            // has already released.
            GC.SuppressFinalize(this);
            }

        public partial class UpdateHandler : IDisposable
            {
            /// <summary>
            /// Disposes the converter manager before passing m_hub to Module1.gg. The null check
            /// covers the case where Module1.gj gave no DgnDb and no manager was made.
            /// </summary>
            private void clearAllNativeResources()
                {
                if (m_dgnToBimManager != null)
                    m_dgnToBimManager.Dispose();

                unsafe
                    {
                    Module1.gg(m_hub);
                    }
                }

            /// <summary>
            /// This is the finalizer path. It leaves m_dgnToBimManager alone, because that managed
            /// object may already have been finalized, and only passes m_hub to Module1.gg.
            /// </summary>
            private void clearNativeResources()
                {
                unsafe
                    {
                    Module1.gg(m_hub);
                    }
                }
            /// <summary>
            /// Stays null when Module1.gj returns null; Create reads it to decide whether to return
            /// the new handler.
            /// </summary>
            private DgnToBimManager m_dgnToBimManager = null;

            [SuppressMessage("Microsoft.Security", "CA2151:FieldsWithCriticalTypesShouldBeCriticalFxCopRule")]
            private unsafe IsmHubClient* m_hub = null;

            /// <summary>
            /// Opens the hub's briefcase and builds the converter manager over it; the manager stays
            /// null when the briefcase could not be opened.
            /// </summary>
            private unsafe UpdateHandler(IsmHubClient* hub)
                {
                m_hub = hub;

                FenvaLio.Dgn.DgnDb* dgnDb = Module1.gj(hub);
                if (dgnDb != null)
                    m_dgnToBimManager = new DgnToBimManager(dgnDb);
                }

            ~UpdateHandler()
                {
                Dispose(false);
                }

            public static unsafe UpdateHandler Create(IsmHubClient* hub)
                {
                UpdateHandler hndlr = new UpdateHandler(hub);

                // For example, if Module1.gj yields null, m_dgnToBimManager stays null and the
                // caller gets null instead of a handler.
                if (hndlr.m_dgnToBimManager == null)
                    return null;

                return hndlr;
                }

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
                    // wrap up GC Heap Finalizer
                    clearNativeResources();
                    }
                }
            // Public implementation of Dispose pattern callable by consumers
            public void Dispose()
                {
                Dispose(true);
                GC.SuppressFinalize(this);
                }
            }
        }
    }

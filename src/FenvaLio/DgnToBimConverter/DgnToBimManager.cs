using System;

using FenvaLio.Dgn;

namespace FenvaLio.DgnToBimConverter
    {
    /// <summary>
    /// The converter manager, built over the briefcase's DgnDb; the hub owns the DgnDb and closes
    /// it, so the manager only lets go of it.
    /// </summary>
    internal class DgnToBimManager : IDisposable
        {
        private unsafe DgnDb* m_dgnDb = null;

        public unsafe DgnToBimManager(DgnDb* dgnDb)
            {
            m_dgnDb = dgnDb;
            }

        public void Dispose()
            {
            unsafe
                {
                m_dgnDb = null;
                }
            }
        }
    }

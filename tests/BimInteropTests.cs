/*
 * Exercises BimInterop against a hub folder and a briefcase folder made fresh under the temp
 * folder for each test, since xUnit builds a new class instance per test. The constructor seeds
 * two revisions and sets HUB_ROOT and HUB_USER, and Dispose clears both settings and deletes the
 * whole tree. The tests cover pulling until the hub gains a revision, downloading without merging,
 * an unreachable hub, and when an update handler can be made. A separate class checks a wide-char
 * copy of a managed string.
 */
using System;
using System.IO;

using FenvaLio.IsmBIM;
using FenvaLio.IsmBIMUtilities;

using Xunit;

namespace FenvaLio.Tests
    {
    /// <summary>
    /// The hub jobs, on a hub folder (HUB_ROOT/Dev) and a briefcase folder under a temp folder. They
    /// set HUB_ROOT and HUB_USER, so they stay in this one class and never run in parallel.
    /// </summary>
    public class BimInteropTests : IDisposable
        {
        /// <summary>
        /// A random folder name keeps each test's tree apart from others.
        /// </summary>
        private readonly string m_root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string m_hub;
        private readonly string m_briefcase;

        public BimInteropTests()
            {
            m_hub = Path.Combine(m_root, "hub", "Dev");
            m_briefcase = Path.Combine(m_root, "briefcase");
            Directory.CreateDirectory(m_hub);
            // Zero-padded names keep ordinal order equal to numeric order, so 0002 is the newest
            // revision until a test adds 0003.
            AddRevision("0001");
            AddRevision("0002");
            // HUB_ROOT is the parent of Dev, and the environment name picks the subfolder.
            Environment.SetEnvironmentVariable("HUB_ROOT", Path.Combine(m_root, "hub"));
            Environment.SetEnvironmentVariable("HUB_USER", "tester");
            }

        public void Dispose()
            {
            Environment.SetEnvironmentVariable("HUB_ROOT", null);
            Environment.SetEnvironmentVariable("HUB_USER", null);
            Directory.Delete(m_root, true);
            }

        private void AddRevision(string id)
            {
            File.WriteAllText(Path.Combine(m_hub, id), "changes " + id);
            }

        [Fact]
        public void PullBringsTheBriefcaseUpToDateUntilTheHubMovesOn()
            {
            using (BimInterop bim = new BimInterop(HubEnvironment.Dev, m_briefcase))
                {
                Assert.True(bim.IsSignedIn());
                // Before any pull no merged revision is recorded, so the briefcase is not up to
                // date.
                Assert.False(bim.IsBriefcaseUpToDate());
                Assert.True(bim.Pull());
                Assert.True(bim.IsBriefcaseUpToDate());

                // A newer revision on the hub makes the briefcase stale again until the next Pull
                // merges it.
                AddRevision("0003");
                Assert.False(bim.IsBriefcaseUpToDate());
                Assert.True(bim.Pull());
                Assert.True(bim.IsBriefcaseUpToDate());
                Assert.Equal("changes 0003", File.ReadAllText(Path.Combine(m_briefcase, "changesets", "0003")));
                }
            }

        [Fact]
        public void DownloadLatestChangesCopiesTheChangesetsWithoutMerging()
            {
            using (BimInterop bim = new BimInterop(HubEnvironment.Dev, m_briefcase))
                {
                Assert.True(bim.DownloadLatestChanges());
                Assert.True(File.Exists(Path.Combine(m_briefcase, "changesets", "0001")));
                Assert.True(File.Exists(Path.Combine(m_briefcase, "changesets", "0002")));
                // Downloading copies the files into changesets but records no merged revision.
                Assert.False(bim.IsBriefcaseUpToDate());
                }
            }

        [Fact]
        public void TheHubIsOutOfReachWithoutSignInOrHubFolder()
            {
            // Qa has no folder under HUB_ROOT, so the hub is out of reach even while the user is
            // signed in.
            using (BimInterop bim = new BimInterop(HubEnvironment.Qa, m_briefcase))
                {
                Assert.False(bim.Pull());
                }

            // Clearing HUB_USER signs the user out for the rest of this test.
            Environment.SetEnvironmentVariable("HUB_USER", null);
            using (BimInterop bim = new BimInterop(HubEnvironment.Dev, m_briefcase))
                {
                Assert.False(bim.IsSignedIn());
                Assert.False(bim.DownloadLatestChanges());
                Assert.False(bim.Pull());
                }
            // Failed calls leave no briefcase folder, because changesets is made only after the
            // hub is reached.
            Assert.False(Directory.Exists(m_briefcase));
            }

        [Fact]
        public void UpdateHandlerNeedsTheBriefcase()
            {
            // There is no using block, so the handler can be disposed before the BimInterop it
            // came from.
            BimInterop bim = new BimInterop(HubEnvironment.Dev, m_briefcase);
            // The briefcase folder does not exist before Pull, so no handler can be made yet.
            Assert.Null(bim.CreateUpdateHandler());
            Assert.True(bim.Pull());

            BimInterop.UpdateHandler handler = bim.CreateUpdateHandler();
            Assert.NotNull(handler);
            Assert.True(bim.AcquireModelLock());
            handler.Dispose();
            bim.Dispose();
            }
        }

    public class WCharFromManagedStringTests
        {
        [Fact]
        public void GetReadsTheStringBackUntilDisposed()
            {
            // The é checks that non-ASCII text comes back unchanged.
            WCharFromManagedString text = new WCharFromManagedString("briefcase é");
            unsafe
                {
                Assert.Equal("briefcase é", new string(text.Get()));
                text.Dispose();
                Assert.True(text.Get() == null);
                }
            }
        }
    }

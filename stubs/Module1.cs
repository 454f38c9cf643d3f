// Stand-in for the native libraries that this assembly calls, for the model hub server and for
// its sign-in service. A hub is the folder <HUB_ROOT>/<HubEnvironment name>; its files are its
// revisions, in ordinal order of their names, and a revision's id is its file name. A briefcase
// is a folder: changesets/ holds the revisions downloaded into it, and the file revision names the
// revision it is merged up to. The user is signed in while the setting HUB_USER is set and not
// empty.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

using IsmHub;

using FenvaLio;
using FenvaLio.Dgn;
using FenvaLio.IsmBIM;

/// <summary>
/// The native functions, under the names the managed code calls them by.
/// </summary>
internal static unsafe class Module1
    {
    /// <summary>
    /// What is kept beside a native hub client.
    /// </summary>
    private class HubClient
        {
        public string m_hubFolder;
        public string m_briefcaseFolder;
        public DgnDb* m_dgnDb;
        }

    private static readonly Dictionary<IntPtr, HubClient> m_clients = new Dictionary<IntPtr, HubClient>();

    /// <summary>
    /// Deletes the clients still alive when the domain unloads or the process exits.
    /// </summary>
    static Module1()
        {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(new EventHandler(DeleteAllClients));
        }

    private static void DeleteAllClients(object source, EventArgs arguments)
        {
        lock (m_clients)
            {
            foreach (IntPtr hub in m_clients.Keys.ToList())
                gi((IsmHubClient*)hub);
            }
        }

    /// <summary>
    /// Utf8String assignment. A value holds a pointer to a NUL-terminated UTF-8 buffer in native
    /// memory, zero when empty; the target gets a fresh copy of the buffer of rhs.
    /// </summary>
    public static void ez(Utf8String* __this, Utf8String* rhs)
        {
        byte* source = *(byte**)rhs;
        if (*(byte**)__this == source)
            return;

        byte* copy = null;
        if (source != null)
            {
            ReadOnlySpan<byte> text = MemoryMarshal.CreateReadOnlySpanFromNullTerminated(source);
            copy = (byte*)NativeMemory.Alloc((nuint)text.Length + 1);
            text.CopyTo(new Span<byte>(copy, text.Length));
            copy[text.Length] = 0;
            }
        fa(__this);
        *(byte**)__this = copy;
        }

    /// <summary>
    /// Utf8String destruction: frees the buffer and zeroes the value.
    /// </summary>
    public static void fa(Utf8String* __this)
        {
        NativeMemory.Free(*(byte**)__this);
        *(byte**)__this = null;
        }

    /// <summary>
    /// DgnElementId assignment: copies the 8-byte id.
    /// </summary>
    public static void fb(DgnElementId* __this, DgnElementId* rhs)
        {
        *(long*)__this = *(long*)rhs;
        }

    /// <summary>
    /// Creates a hub client for the environment's hub and the briefcase folder.
    /// </summary>
    public static IsmHubClient* gh(int environment, char* briefcase)
        {
        string hubRoot = Environment.GetEnvironmentVariable("HUB_ROOT");
        HubClient client = new HubClient();
        client.m_hubFolder = string.IsNullOrEmpty(hubRoot) ? null : Path.Combine(hubRoot, ((HubEnvironment)environment).ToString());
        client.m_briefcaseFolder = new string(briefcase);

        IsmHubClient* hub = (IsmHubClient*)NativeMemory.AllocZeroed((nuint)sizeof(IsmHubClient));
        lock (m_clients)
            m_clients.Add((IntPtr)hub, client);
        return hub;
        }

    /// <summary>
    /// Deletes a hub client, closing its briefcase first; a pointer it does not know is ignored.
    /// </summary>
    public static void gi(IsmHubClient* hub)
        {
        lock (m_clients)
            {
            if (!m_clients.ContainsKey((IntPtr)hub))
                return;
            gg(hub);
            m_clients.Remove((IntPtr)hub);
            NativeMemory.Free(hub);
            }
        }

    /// <summary>
    /// IsSignedIn.
    /// </summary>
    public static bool gf(IsmHubClient* hub)
        {
        return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("HUB_USER"));
        }

    /// <summary>
    /// DownloadLatestChanges.
    /// </summary>
    public static bool ge(IsmHubClient* hub)
        {
        return Download(hub) != null;
        }

    /// <summary>
    /// Pull: downloads, then merges up to the newest revision.
    /// </summary>
    public static bool gk(IsmHubClient* hub)
        {
        string[] revisions = Download(hub);
        if (revisions == null)
            return false;

        if (revisions.Length > 0)
            File.WriteAllText(Path.Combine(Find(hub).m_briefcaseFolder, "revision"), revisions[revisions.Length - 1]);
        return true;
        }

    /// <summary>
    /// IsBriefcaseUpToDate: the briefcase is merged up to the hub's newest revision.
    /// </summary>
    public static bool gl(IsmHubClient* hub)
        {
        HubClient client = Reachable(hub);
        if (client == null)
            return false;

        string revisionFile = Path.Combine(client.m_briefcaseFolder, "revision");
        string merged = File.Exists(revisionFile) ? File.ReadAllText(revisionFile) : null;
        return merged == Revisions(client).LastOrDefault();
        }

    /// <summary>
    /// Opens the briefcase for conversion: null when its folder does not exist; the same DgnDb
    /// while it stays open.
    /// </summary>
    public static DgnDb* gj(IsmHubClient* hub)
        {
        lock (m_clients)
            {
            HubClient client = Find(hub);
            if (client == null || !Directory.Exists(client.m_briefcaseFolder))
                return null;
            if (client.m_dgnDb == null)
                client.m_dgnDb = (DgnDb*)NativeMemory.AllocZeroed((nuint)sizeof(DgnDb));
            return client.m_dgnDb;
            }
        }

    /// <summary>
    /// Closes the briefcase opened by gj.
    /// </summary>
    public static void gg(IsmHubClient* hub)
        {
        lock (m_clients)
            {
            HubClient client = Find(hub);
            if (client == null)
                return;
            NativeMemory.Free(client.m_dgnDb);
            client.m_dgnDb = null;
            }
        }

    private static HubClient Find(IsmHubClient* hub)
        {
        lock (m_clients)
            {
            m_clients.TryGetValue((IntPtr)hub, out HubClient client);
            return client;
            }
        }

    /// <summary>
    /// The client, when the user is signed in and its hub folder exists; else null.
    /// </summary>
    private static HubClient Reachable(IsmHubClient* hub)
        {
        HubClient client = Find(hub);
        return client != null && gf(hub) && Directory.Exists(client.m_hubFolder) ? client : null;
        }

    private static string[] Revisions(HubClient client)
        {
        string[] names = Directory.GetFiles(client.m_hubFolder).Select(Path.GetFileName).ToArray();
        Array.Sort(names, StringComparer.Ordinal);
        return names;
        }

    /// <summary>
    /// Copies the revisions that the briefcase's changesets/ lacks into it, and gives the hub's
    /// revisions; null when the hub cannot be reached.
    /// </summary>
    private static string[] Download(IsmHubClient* hub)
        {
        HubClient client = Reachable(hub);
        if (client == null)
            return null;

        string changesets = Path.Combine(client.m_briefcaseFolder, "changesets");
        Directory.CreateDirectory(changesets);
        string[] revisions = Revisions(client);
        foreach (string revision in revisions)
            {
            string target = Path.Combine(changesets, revision);
            if (!File.Exists(target))
                File.Copy(Path.Combine(client.m_hubFolder, revision), target);
            }
        return revisions;
        }
    }

/*
 * Runs the hub calls in order from the command line over a briefcase: it reports sign-in and
 * up-to-date state, downloads, pulls, and checks again. It then takes the model lock and asks for
 * an update handler, disposing one if it is given.
 */
using System;

using FenvaLio.IsmBIM;

namespace FenvaLio.Example
    {
    /// <summary>
    /// Does what a calling application does: brings a briefcase up to date from the hub and asks
    /// for an update handler over it.
    /// </summary>
    public static class Program
        {
        public static int Main(string[] args)
            {
            // Both the environment name and the briefcase folder are required, and exit code 2
            // marks bad usage.
            if (args.Length < 2)
                {
                Console.WriteLine("usage: dotnet run --project example -- <Dev|Qa|Release> <briefcase folder>");
                return 2;
                }

            // Enum.Parse is case-sensitive here and throws on any name that is not a
            // HubEnvironment member.
            using (BimInterop bim = new BimInterop(Enum.Parse<HubEnvironment>(args[0]), args[1]))
                {
                Console.WriteLine("IsSignedIn: " + bim.IsSignedIn());
                Console.WriteLine("IsBriefcaseUpToDate: " + bim.IsBriefcaseUpToDate());
                Console.WriteLine("DownloadLatestChanges: " + bim.DownloadLatestChanges());
                Console.WriteLine("Pull: " + bim.Pull());
                // Checking again after Pull shows whether the pull merged the briefcase up to the
                // newest revision.
                Console.WriteLine("IsBriefcaseUpToDate: " + bim.IsBriefcaseUpToDate());
                Console.WriteLine("AcquireModelLock: " + bim.AcquireModelLock());

                BimInterop.UpdateHandler handler = bim.CreateUpdateHandler();
                Console.WriteLine("CreateUpdateHandler: " + (handler != null ? "handler given" : "no handler"));
                if (handler != null)
                    handler.Dispose();
                }
            return 0;
            }
        }
    }

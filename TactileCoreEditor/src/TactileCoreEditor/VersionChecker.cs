using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using VersionExtension;

namespace TactileCoreEditor
{
    /// <summary>
    /// Asks the address in the program's setting "VersionCheckUrl" for the latest editor version
    /// (a body like "1.2.3.4"). The launcher waits for VersionCheckComplete, so the check always
    /// completes: with no address it completes at once, and a failure counts as not outdated.
    /// </summary>
    static class VersionChecker
    {
        private const string VERSION_URL_SETTING = "VersionCheckUrl";
        private const int TIMEOUT_MS = 5000;

        private static volatile bool Complete;
        private static volatile bool Outdated;

        internal static bool VersionCheckComplete { get { return Complete; } }
        internal static bool IsEditorVersionOutdated { get { return Outdated; } }
        internal static Version LatestVersion { get; private set; }

        /// <summary>
        /// Starts the check on a background thread.
        /// </summary>
        internal static void Start()
        {
            string address = ConfigurationManager.AppSettings[VERSION_URL_SETTING];
            var thread = new Thread(() => Check(address));
            thread.IsBackground = true;
            thread.Start();
        }

        internal static void Check(string address)
        {
            Complete = false;
            Outdated = false;
            try
            {
                if (!string.IsNullOrEmpty(address))
                {
                    var request = WebRequest.Create(address);
                    request.Timeout = TIMEOUT_MS;
                    using (var response = request.GetResponse())
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        LatestVersion = new Version(reader.ReadToEnd().Trim());
                        Outdated = Assembly.GetExecutingAssembly().GetName().Version.OlderThan(LatestVersion);
                    }
                }
            }
            catch (Exception)
            {
                // An unreachable address or an unreadable answer is not a newer version.
                Outdated = false;
            }
            finally
            {
                Complete = true;
            }
        }
    }
}

/*
 * Appends a "Server" line to output.txt beside the entry assembly. It then asks StartUp whether
 * the configured DefaultSettingFileOnGit setting needs an update, and launches a process with that
 * setting if so.
 */
using AppUpdater.Host;
using System;
using System.IO;
using System.Threading;
using System.Configuration;

namespace TestApp
{
    class Program
    {
        static void Main(string[] args)
        {
            // Your application's launching code
            string directory = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            string path = Path.Combine(directory, "output.txt");
            File.AppendAllText(path, "Server" + Environment.NewLine);
            StartUp startup = new StartUp();

            if (startup.IsUpdateRequired(ConfigurationManager.AppSettings["DefaultSettingFileOnGit"]))
            {
                startup.LaunchProcess(ConfigurationManager.AppSettings["DefaultSettingFileOnGit"]);
            }
            else
            {
                // When no update is needed, this sets a named manual-reset event that other
                // processes can open by name.
                EventWaitHandle eventToWaitFor = new EventWaitHandle(false, EventResetMode.ManualReset, "FunctionalTestAppUpdater");
                eventToWaitFor.Set();
            }
        }
    }
}

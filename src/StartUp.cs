using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;

namespace AppUpdater.Host
{
    // Setting file: first line the newest version, second the path of its installer.
    public class StartUp
    {
        public bool IsUpdateRequired(string settingFile)
        {
            return new Version(Read(settingFile)[0]) > Assembly.GetEntryAssembly().GetName().Version;
        }

        public void LaunchProcess(string settingFile)
        {
            Process.Start(Read(settingFile)[1]);
        }

        private string[] Read(string settingFile)
        {
            return new WebClient().DownloadString(settingFile).Split('\n');
        }
    }
}

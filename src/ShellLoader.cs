/*
 * Either runs the main entry point in this process or launches the main executable with a marker
 * argument and waits up to Timeout milliseconds.
 */
using System;
using System.Diagnostics;
using System.Linq;
namespace C5.Framework.Client.Updater.AppLoading
{
    public class ShellStartInfo
    {
        public string MainAppExePath { get; set; }
        public string MainStartSign { get; set; }
        public int Timeout { get; set; }
    }

    public class ShellLoader
    {
        private readonly ShellStartInfo info;

        public ShellLoader(ShellStartInfo info)
        {
            this.info = info;
        }

        public void Start(Action<string[]> main, string[] args)
        {
            // Skip(1) drops the executable path. If the marker is present, this process is the
            // launched app, so main runs here instead of relaunching.
            if (Environment.GetCommandLineArgs().Skip(1).Contains(info.MainStartSign))
            {
                main(args);
                return;
            }
            Process process = Process.Start(info.MainAppExePath, info.MainStartSign);
            // If the wait times out, the child keeps running and no error is raised. Only a
            // nonzero exit code within Timeout throws.
            if (process.WaitForExit(info.Timeout) && process.ExitCode != 0)
                throw new Exception("The main app exited with code " + process.ExitCode);
        }
    }
}

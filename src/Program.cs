/*
 * Builds start settings from this assembly's path, a fixed start sign and a 2000 timeout, passes
 * them to a ShellLoader, and hands its Start a callback that shows DownloadConfirmForm; exceptions
 * appear as message boxes.
 */
using System;
using C5.Framework.Client.Updater.AppLoading;
using C5.Framework.Client.Updater;
using System.Windows.Forms;
using System.Reflection;
namespace Updater
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            try
            {
                ShellStartInfo info = new ShellStartInfo();
                info.MainAppExePath = Assembly.GetExecutingAssembly().Location;
                info.MainStartSign = "BAA96D9D4D33";
                info.Timeout = 2 * 1000;
                ShellLoader loader = new ShellLoader(info);
                loader.Start(args =>
                {
                    Application.EnableVisualStyles();
                    // This call must come before any window is created, so it stays ahead of
                    // Application.Run, or Windows Forms throws.
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new DownloadConfirmForm());
                }, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}

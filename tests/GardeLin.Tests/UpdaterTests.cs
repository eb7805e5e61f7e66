/*
 * Builds a throwaway install folder that holds old files and a work/2.0 folder with new copies
 * plus the updater, runs the updater in a child process from that folder, then checks the result.
 * The new files must replace the old ones and the old ones must sit in _bak. The updater itself
 * must not be copied into the install, and update.ini and install.log in work must record the
 * version and completion.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace GardeLin.Tests
{
    public class UpdaterTests
    {
        [Fact]
        public void UpdaterCopiesTheNewFilesOverTheInstallAndKeepsTheOldOnes()
        {
            string install = Path.Combine(Path.GetTempPath(), "GardeLinUpdate" + Guid.NewGuid().ToString("N"));
            string work = Path.Combine(install, "work", "2.0");
            Directory.CreateDirectory(work);
            File.WriteAllText(Path.Combine(install, "GardeLin.BFLForClient.dll"), "old dll");
            File.WriteAllText(Path.Combine(install, "GardeLin.Client.exe"), "old exe");
            File.WriteAllText(Path.Combine(work, "GardeLin.BFLForClient.dll"), "new dll");
            File.WriteAllText(Path.Combine(work, "GardeLin.Client.exe"), "new exe");
            string updater = Path.Combine(work, "GardeLin.Updater.exe");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GardeLin.Updater.exe"), updater);

            // Starts the running process's own executable, passing the quoted updater path and the
            // version "2.0" as arguments.
            ProcessStartInfo start = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName, "\"" + updater + "\" 2.0");
            start.UseShellExecute = false;
            // The work/2.0 folder is the working folder, the same one that holds the new files.
            start.WorkingDirectory = work;
            using (Process p = Process.Start(start))
            {
                // Waits at most 60 seconds; a child that is still running fails the test.
                Assert.True(p.WaitForExit(60000));
            }

            Assert.Equal("new dll", File.ReadAllText(Path.Combine(install, "GardeLin.BFLForClient.dll")));
            Assert.Equal("new exe", File.ReadAllText(Path.Combine(install, "GardeLin.Client.exe")));
            Assert.Equal("old dll", File.ReadAllText(Path.Combine(install, "_bak", "GardeLin.BFLForClient.dll")));
            Assert.Equal("old exe", File.ReadAllText(Path.Combine(install, "_bak", "GardeLin.Client.exe")));
            Assert.False(File.Exists(Path.Combine(install, "GardeLin.Updater.exe")));
            Assert.Equal("2.0", File.ReadAllText(Path.Combine(install, "work", "update.ini")).Trim());
            Assert.Contains("文件更新完成", File.ReadAllText(Path.Combine(install, "work", "install.log")));
            // The temp folder is deleted only when every assertion has passed.
            Directory.Delete(install, true);
        }
    }
}

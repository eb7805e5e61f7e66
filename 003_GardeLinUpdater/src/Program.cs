/*
 * Copies every file under the updater's own base directory, except files whose names end in
 * UPDATER.EXE, into the directory two levels above it, keeping relative paths. Before copying, it
 * backs up the top-level .dll and .exe files of that target into a hidden "_bak" subfolder. If a
 * copy fails after at least one file has been copied, Restore puts the backups back and the
 * exception reaches Main. Main writes the version argument to update.ini, and every step appends
 * timestamped messages to install.log, both in the base directory's parent.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace GardeLin.Updater
{
    class Program
    {
        /// <summary>
        /// Holds only the version string from args[0] and is overwritten on each successful run.
        /// </summary>
        const string LOG_FILE = "update.ini";

        /// <summary>
        /// Filled on first use by the WorkDIR getter and reused afterwards.
        /// </summary>
        static DirectoryInfo _workDIR;

        /// <summary>
        /// Counts the files Backup copied into _bak; Restore does nothing when it is zero.
        /// </summary>
        static int _backupCount;

        static void Main(string[] args)
        {
            // With no arguments the program exits silently, copying and logging nothing.
            if (args == null || args.Length < 1)
            {
                return;
            }

            Console.WriteLine("安装进行中...");
            Console.WriteLine("获取目标文件夹:");
            Console.WriteLine(">>{0}", MainDIR.FullName);

            try
            {
                UpdateFiles();
                // The version is recorded only if UpdateFiles returns; its copy failures are
                // rethrown, so a failed update does not record the new version.
                WriteLog(args[0]);
            }
            catch(Exception e)
            {
                // Failures from Backup and rethrown copy errors end up here and are only logged,
                // so the process still prints Exit and returns normally.
                WriteUpdateLog("错误：" + e.ToString());
            }
            Console.WriteLine("Exit");
        }

        static void UpdateFiles()
        {
            // Backup runs outside the try below, so if it fails, no file is copied and Restore is
            // not called.
            Backup();

            Console.WriteLine("开始更新文件...");
            WriteUpdateLog("开始更新文件...");

            int count = 0;
            try
            {
                string destFile = null;
                foreach (FileInfo fi in WorkDIR.GetFiles("*.*", SearchOption.AllDirectories))
                {
                    if (fi.FullName.EndsWith("UPDATER.EXE", StringComparison.InvariantCultureIgnoreCase))
                    {
                        continue;
                    }
                    destFile = Path.Combine(MainDIR.FullName, fi.FullName.Substring(WorkDIR.FullName.Length));

                    // Clears read-only on an existing destination so the overwriting CopyTo can
                    // replace it; any failure here, such as a missing destination, is ignored.
                    try
                    {
                        FileInfo df = new FileInfo(destFile);
                        if (df.IsReadOnly)
                        {
                            df.IsReadOnly = false;
                        }
                    }
                    catch
                    { }

                    // Creates missing subfolders in the target; it does nothing if they already
                    // exist.
                    Directory.CreateDirectory(Path.GetDirectoryName(destFile));
                    fi.CopyTo(destFile, true);
                    count++;
                }
                Console.WriteLine("文件更新完成");
                WriteUpdateLog("文件更新完成");
            }
            catch (Exception e)
            {
                Console.WriteLine("文件更新失败:");
                WriteUpdateLog("文件更新失败:" + e.ToString());
                Console.WriteLine(">>{0}", e.Message);

                // If the very first copy fails, nothing in the target was replaced, so no restore
                // is needed.
                if (count > 0)
                {
                    Restore();
                }                
                // Rethrowing makes Main skip WriteLog.
                throw;
            }
        }

        static void Backup()
        {
            Console.WriteLine("开始备份文件...");
            WriteUpdateLog("开始备份文件");

            string backupFolder = Path.Combine(MainDIR.FullName, "_bak");
            DirectoryInfo backupDIR = new DirectoryInfo(backupFolder);
            // The old backup is removed because the CopyTo calls below do not overwrite.
            if (backupDIR.Exists)
            {
                backupDIR.Delete(true);
            }
            backupDIR.Create();
            // Mono keeps the state read by Exists above; refresh it so the new folder is found.
            backupDIR.Refresh();
            backupDIR.Attributes = FileAttributes.Hidden;

            // Only top-level files are backed up, not files in subfolders.
            foreach (FileInfo fi in MainDIR.GetFiles())
            {
                if (fi.FullName.EndsWith(".dll", StringComparison.InvariantCultureIgnoreCase) || 
                    fi.FullName.EndsWith(".exe", StringComparison.InvariantCultureIgnoreCase))
                {
                    fi.IsReadOnly = false;
                    fi.CopyTo(Path.Combine(backupFolder, fi.Name));
                    _backupCount++;
                }
            }

            Console.WriteLine("文件备份完成");
            WriteUpdateLog("文件备份完成");
        }


        static void Restore()
        {
            Console.WriteLine("开始还原文件...");
            WriteUpdateLog("开始还原文件");

            if (_backupCount > 0)
            {
                string backupFolder = Path.Combine(MainDIR.FullName, "_bak");
                DirectoryInfo backupDIR = new DirectoryInfo(backupFolder);
                if (backupDIR.Exists)
                {
                    foreach (FileInfo fi in backupDIR.GetFiles())
                    {
                        // Copies the backups back over the target's top level, overwriting what is
                        // there.
                        fi.CopyTo(Path.Combine(MainDIR.FullName, fi.Name), true);
                    }
                }
            }
            Console.WriteLine("文件还原成功");
            WriteUpdateLog("文件还原成功");
        }

        private static DirectoryInfo WorkDIR
        {
            get {
                if (_workDIR == null)
                {
                    _workDIR = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                }
                return _workDIR;
            }
        }

        private static DirectoryInfo MainDIR
        {
            get { return WorkDIR.Parent.Parent; }
        }

        static void WriteLog(string version)
        {
            try
            {
                using (FileStream fs = new FileStream(Path.Combine(WorkDIR.Parent.FullName, LOG_FILE), FileMode.OpenOrCreate, FileAccess.Write))
                {
                    // OpenOrCreate keeps old content, so truncating here leaves only the new
                    // version line.
                    fs.SetLength(0);
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.WriteLine(version);
                        sw.Flush();
                    }
                }
            }
            catch (Exception e)
            {
                WriteUpdateLog("写INI文件失败：" + e.Message);
            }
        }

        static void WriteUpdateLog(string message)
        {
            try
            {
                using (FileStream fs = new FileStream(Path.Combine(WorkDIR.Parent.FullName, "install.log"), FileMode.Append))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.WriteLine("{0}:{1}", DateTime.Now.ToString(), message);
                        sw.Flush();
                    }
                }
            }
            catch
            {}
        }
    }
}

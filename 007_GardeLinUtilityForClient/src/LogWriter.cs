/*
 * Appends each message to the log file in the base directory as one line: the local time in
 * yyyy-MM-dd HH:mm:ss, a colon, then the message. A static lock serializes writes within the
 * process, and every failure is swallowed, so Write never throws.
 */
using System;
using System.IO;

namespace GardeLin.UtilityForClient
{
    /// <summary>
    /// 日志：每条一行，带时间，追加到程序目录下的日志文件
    /// </summary>
    public class LogWriter
    {
        public const string LOG_FILE = "GardeLin.log";

        private static readonly object _oLock = new object();

        public void Write(string sMsg)
        {
            try
            {
                lock (_oLock)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LOG_FILE),
                        string.Format("{0:yyyy-MM-dd HH:mm:ss}:{1}{2}", DateTime.Now, sMsg, Environment.NewLine));
                }
            }
            catch
            { }
        }
    }
}

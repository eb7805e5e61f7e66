/*
 * Gathers the client's shared helpers. They turn a service APIResult into a message, read and
 * write the settings file through INIFile, choose the Web service root address, run an online
 * update, show tray or sound notices, and do small grid and byte conversions. The root address is
 * the only shared state. doNetSetting fills the static field from the [NetSetting] entry for the
 * chosen network, and getWebServiceRootURL fills it with the default network on first use, so
 * doUpdate and other callers get an address ending in a slash. doUpdate asks the update service
 * for a newer version, downloads its files into a per-version folder and starts the updater,
 * leaving the caller to exit.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.BFLForClient
{
    /// <summary>
    /// 业务层公用方法：API消息、程序目录下 GardeLin.ini 中的网络与软件设置、在线升级、表格与提示
    /// </summary>
    public static class Common
    {
        #region 设置文件的节和键
        /// <summary>
        /// [Other]：保存的账户和密码、自动登录标志
        /// </summary>
        private const string INI_SECTION_OTHER = "Other";
        /// <summary>
        /// [NetSetting]：登录界面每个网络选项（键为选项文字）对应的 Web 服务根地址
        /// </summary>
        private const string INI_SECTION_NET = "NetSetting";
        /// <summary>
        /// [SoftSetting]：气泡提示和锁定界面的设置
        /// </summary>
        private const string INI_SECTION_SOFT = "SoftSetting";
        /// <summary>
        /// Key under [Other]. Its value is written and read back as the raw string the caller
        /// passes, with no parsing here.
        /// </summary>
        private const string INI_KEY_AUTOLOGIN = "AutoLoginFlag";
        /// <summary>
        /// Key under [SoftSetting] read by getFlagForAutoLockMainPageFlag. Only an integer value
        /// counts; anything else reads as 0.
        /// </summary>
        private const string INI_KEY_LOCKFLAG = "FlagForAutoLockMainPage";
        /// <summary>
        /// Key under [SoftSetting] read by getTimeMinutesForLockMainPage. A missing or non-integer
        /// value reads as 10 minutes.
        /// </summary>
        private const string INI_KEY_LOCKMINUTES = "TimeMinutesForLockMainPage";
        /// <summary>
        /// 升级文件的工作目录（程序目录下），其下 update.ini 记着当前版本，每个新版本一个子目录
        /// </summary>
        private const string UPDATE_FOLDER = "Update";
        /// <summary>
        /// Updater program looked for first in the downloaded version folder, and copied there from
        /// the install folder when the download did not include it.
        /// </summary>
        private const string UPDATER_EXE = "GardeLin.Updater.exe";

        /// <summary>
        /// Root address for service calls. It is null until doNetSetting or getWebServiceRootURL
        /// runs; after that it ends in '/', so page names such as Update.asmx can be appended
        /// directly.
        /// </summary>
        private static string _sWebServiceRootURL;
        #endregion

        #region API消息
        /// <summary>
        /// 把服务返回的 APIResult 变成消息：成功时为空串，失败时为服务的消息
        /// </summary>
        public static void doAPIMsg(APIResult oAPIResult, out string sMsg)
        {
            // A null result counts as no answer rather than success, so a caller testing for an
            // empty message does not treat a missing reply as success.
            if (oAPIResult == null)
            {
                sMsg = "服务器没有返回结果，请稍后再试！";
            }
            else if (oAPIResult.Failed)
            {
                // A failure with an empty or null message still gives a non-empty text, so only
                // success yields the empty string.
                sMsg = string.IsNullOrEmpty(oAPIResult.Message) ? "操作失败！" : oAPIResult.Message;
            }
            else
            {
                sMsg = "";
            }
        }
        #endregion

        #region 网络设置
        /// <summary>
        /// 按登录界面选择的网络（如"默认网络"）从设置文件中取 Web 服务根地址；没有设置时用程序的默认地址
        /// </summary>
        public static void doNetSetting(string sNetName)
        {
            // The key is the network option text itself; choosing '默认网络' looks up that entry under
            // [NetSetting].
            string sURL = new INIFile().GetValueByKey(INI_SECTION_NET, sNetName);
            // No entry (an empty string) falls back to the service address compiled into the
            // application settings.
            if (sURL == "")
            {
                sURL = Properties.Settings.Default.BFLForClient_localhost_Service;
                // Keeps the default address up to and including its last '/', dropping the page
                // name; '.../svc/Service.asmx' becomes '.../svc/'.
                sURL = sURL.Substring(0, sURL.LastIndexOf('/') + 1);
            }
            // Appends a slash only when it is missing, so both 'host/app' and 'host/app/' become
            // 'host/app/'.
            _sWebServiceRootURL = sURL.EndsWith("/") ? sURL : sURL + "/";
        }

        /// <summary>
        /// Web 服务根地址（以 / 结尾）；还没有选择网络时为"默认网络"的地址
        /// </summary>
        public static string getWebServiceRootURL()
        {
            // Lazy default: a call made before any network is chosen picks the '默认网络' entry and
            // caches it. A later doNetSetting call replaces it.
            if (_sWebServiceRootURL == null)
            {
                doNetSetting("默认网络");
            }
            return _sWebServiceRootURL;
        }
        #endregion

        #region 软件设置
        public static void setAutoLoginFlag(string sFlag)
        {
            new INIFile().SetValueByKey(INI_SECTION_OTHER, INI_KEY_AUTOLOGIN, sFlag);
        }

        public static string getAutoLoginFlag()
        {
            return new INIFile().GetValueByKey(INI_SECTION_OTHER, INI_KEY_AUTOLOGIN);
        }

        /// <summary>
        /// 软件设置的值（如 isBubbleNoticeForIP），没有时为空串
        /// </summary>
        public static string GetSoftSetting(string sKey)
        {
            return new INIFile().GetValueByKey(INI_SECTION_SOFT, sKey);
        }

        /// <summary>
        /// 是否自动锁定主界面：1 是，0 否
        /// </summary>
        public static int getFlagForAutoLockMainPageFlag()
        {
            int iFlag;
            // A failed parse, including the empty string for a missing key, yields 0 (no
            // auto-lock). Any other integer is returned as stored, not only 0 or 1.
            return int.TryParse(GetSoftSetting(INI_KEY_LOCKFLAG), out iFlag) ? iFlag : 0;
        }

        /// <summary>
        /// 无操作多少分钟后锁定主界面，没有设置时为 10
        /// </summary>
        public static int getTimeMinutesForLockMainPage()
        {
            int iMinutes;
            // Only a missing or non-integer value gives 10; a stored '0' or a negative number is
            // returned unchanged.
            return int.TryParse(GetSoftSetting(INI_KEY_LOCKMINUTES), out iMinutes) ? iMinutes : 10;
        }

        /// <summary>
        /// 版本名称
        /// </summary>
        public static string GetUserTypeByPlatFormFlag(int iPlatFormFlag)
        {
            // Any flag other than 1, 2 or 3, including 0 and negatives, falls through to the trial
            // label.
            switch (iPlatFormFlag)
            {
                case 1:
                    return "月版用户";
                case 2:
                    return " 终身版用户";
                case 3:
                    return "江湖版用户";
                default:
                    return "试用版用户";
            }
        }
        #endregion

        #region 在线升级
        /// <summary>
        /// 向升级服务询问比 Update\update.ini 中更新的版本；有时把它的文件取到 Update\版本号\，
        /// 在那里启动升级程序（参数为版本号）并返回 true，调用者随后退出程序让升级程序复制文件
        /// </summary>
        public static bool doUpdate(int iUserID)
        {
            try
            {
                // Install folder of the running program. Both the Update folder and the fallback
                // copy of the updater are resolved from it.
                string sInstall = AppDomain.CurrentDomain.BaseDirectory;
                string sIni = Path.Combine(Path.Combine(sInstall, UPDATE_FOLDER), "update.ini");
                // Without update.ini an empty current version is sent. Surrounding whitespace and
                // line breaks in the file are trimmed.
                string sVersion = File.Exists(sIni) ? File.ReadAllText(sIni).Trim() : "";

                GardeLinUpdate.Update oUpdate = new GardeLinUpdate.Update();
                // The update service is reached under the same root address as the main service.
                oUpdate.Url = getWebServiceRootURL() + "Update.asmx";
                GardeLinUpdate.APIResult oAPIResult;
                GardeLinUpdate.Clt_UpdatesEntity oEntity = oUpdate.GetUpdates(iUserID, sVersion, out oAPIResult);
                // There is no update in four cases: no entity, a failed APIResult, an entity
                // without a version, or the version already recorded. A null APIResult alone does
                // not stop the update.
                if (oEntity == null || (oAPIResult != null && oAPIResult.Failed)
                    || string.IsNullOrEmpty(oEntity.Version) || oEntity.Version == sVersion)
                {
                    return false;
                }

                // Each version gets its own folder, so version '2.1' downloads into Update\2.1
                // under the install folder. An existing folder is reused and DownloadFile
                // overwrites same-named files.
                string sWork = Path.Combine(Path.Combine(sInstall, UPDATE_FOLDER), oEntity.Version);
                Directory.CreateDirectory(sWork);
                using (WebClient oClient = new WebClient())
                {
                    // A null file list downloads nothing, leaving only the updater to copy and
                    // start.
                    foreach (string sFile in oEntity.Files ?? new string[0])
                    {
                        // Each file is saved under the last segment of its URL path, so a query
                        // string is not part of the name. Files are fetched one after another, and
                        // any failure skips the rest through the catch below.
                        oClient.DownloadFile(sFile, Path.Combine(sWork, Path.GetFileName(new Uri(sFile).LocalPath)));
                    }
                }
                string sUpdater = Path.Combine(sWork, UPDATER_EXE);
                if (!File.Exists(sUpdater))
                {
                    // Copies the updater from the install folder only when the download did not
                    // supply one. If the install folder has none, File.Copy throws and the method
                    // returns false.
                    File.Copy(Path.Combine(sInstall, UPDATER_EXE), sUpdater);
                }
                // The version string is the updater's only command-line argument, and the updater
                // runs with the version folder as its working directory.
                ProcessStartInfo oStart = new ProcessStartInfo(sUpdater, oEntity.Version);
                oStart.WorkingDirectory = sWork;
                // Starts the executable directly rather than through the shell.
                oStart.UseShellExecute = false;
                Process.Start(oStart);
                // true tells the caller that an updater process was started and the program should
                // now exit. Nothing here waits for the updater.
                return true;
            }
            catch (Exception e)
            {
                // Any failure, from reading update.ini through downloading to starting the
                // process, is logged and reported as no update. Files already downloaded stay in
                // the version folder.
                new LogWriter().Write(string.Format("doUpdate-Error:{0}", e.ToString()));
                return false;
            }
        }
        #endregion

        #region 提示
        /// <summary>
        /// 按设置显示托盘气泡（iWindowNotice 为 1）和/或播放提示音（iVoiceNotice 为 1）
        /// </summary>
        public static void doAlterWindowOrVoiceNotice(int iWindowNotice, int iVoiceNotice, NotifyIcon oNotifyIcon, string sTitle, string sText)
        {
            try
            {
                // Only the exact value 1 turns a notice on, and the balloon also needs a tray
                // icon.
                if (iWindowNotice == 1 && oNotifyIcon != null)
                {
                    // The balloon is requested with a 3000 ms timeout.
                    oNotifyIcon.ShowBalloonTip(3000, sTitle, sText, ToolTipIcon.Info);
                }
                if (iVoiceNotice == 1)
                {
                    // Plays the system Asterisk sound rather than a sound file.
                    System.Media.SystemSounds.Asterisk.Play();
                }
            }
            catch (Exception e)
            {
                // A notice failure is only logged, so a notice never interrupts the caller's work.
                new LogWriter().Write(e.ToString());
            }
        }
        #endregion

        #region 表格
        /// <summary>
        /// 鼠标纵坐标所在的行，不在任何显示的行上时为 -1
        /// </summary>
        public static int getRowsIndex(DataGridView oDataGridView, int iY)
        {
            for (int i = 0; i < oDataGridView.Rows.Count; i++)
            {
                // Rows that are not displayed get an empty rectangle, and the Height check skips
                // them.
                Rectangle oRect = oDataGridView.GetRowDisplayRectangle(i, false);
                // The bounds are half-open, so a Y equal to one row's Bottom belongs to the next
                // row.
                if (oRect.Height > 0 && iY >= oRect.Top && iY < oRect.Bottom)
                {
                    // Returns the first displayed row that contains Y.
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 鼠标横坐标所在的列，不在任何显示的列上时为 -1
        /// </summary>
        public static int getColumnsIndex(DataGridView oDataGridView, int iX)
        {
            for (int i = 0; i < oDataGridView.Columns.Count; i++)
            {
                // As for rows: columns that are not displayed have zero width and are skipped.
                Rectangle oRect = oDataGridView.GetColumnDisplayRectangle(i, false);
                // Half-open bounds: an X equal to one column's Right falls into the next column.
                if (oRect.Width > 0 && iX >= oRect.Left && iX < oRect.Right)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 加序号列 RowIndex：第 iPageIndex 页（从 1 起，每页 iPageSize 行）的行号
        /// </summary>
        public static DataTable AddRowIndexIndata(DataTable dt, int iPageIndex, int iPageSize)
        {
            // The column is added only once, so calling again on the same table just renumbers it.
            if (!dt.Columns.Contains("RowIndex"))
            {
                dt.Columns.Add("RowIndex", typeof(int));
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Numbers continue across pages: page 3 with 20 rows per page gives 41, 42, …, and
                // page 1 starts at 1.
                dt.Rows[i]["RowIndex"] = (iPageIndex - 1) * iPageSize + i + 1;
            }
            // The same table is returned, changed in place.
            return dt;
        }
        #endregion

        /// <summary>
        /// Turns each char into one byte by a cast that keeps only its low 8 bits: 'A' (65) stays
        /// 65, while U+4E2D becomes 0x2D. The output has the same length as the input.
        /// </summary>
        public static byte[] aryCharToArrayByte(char[] aryChar)
        {
            byte[] aryByte = new byte[aryChar.Length];
            for (int i = 0; i < aryChar.Length; i++)
            {
                aryByte[i] = (byte)aryChar[i];
            }
            return aryByte;
        }
    }
}

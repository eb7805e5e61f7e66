/*
 * Static helpers shared by the client forms, holding no state beyond constants. doBFLMsg turns a
 * business-layer message into a pass/fail check, showing the message when there is one. The other
 * methods stand alone: one stretches a grid's last visible column, one probes for the ReportViewer
 * assembly, and one sends a six-digit verification code. The rest pick a level image from online
 * hours, open a Wangwang message through the aliim: scheme, and build a path under the Sound
 * folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.Common
{
    /// <summary>
    /// 客户端公用方法：窗口消息、业务消息提示、表格列宽、验证码、等级图片、旺旺留言、声音文件
    /// </summary>
    public static class Common
    {
        #region 窗口消息
        /// <summary>
        /// 系统菜单命令消息
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// 最小化命令
        /// </summary>
        public const int SC_MINIMIZE = 0xF020;
        /// <summary>
        /// 最大化命令
        /// </summary>
        public const int SC_MAXIMIZE = 0xF030;
        #endregion

        #region 等级（在线小时数）
        /// <summary>
        /// 一颗星的在线小时数；4星=1月亮，4月亮=1太阳，4太阳=1皇冠
        /// </summary>
        private const int HOURS_FOR_STAR = 10;
        #endregion

        #region 业务消息
        /// <summary>
        /// 业务层返回的消息：为空时返回 true；否则提示该消息并返回 false
        /// </summary>
        public static bool doBFLMsg(string sMsg)
        {
            // Null, empty or whitespace-only means success, and no dialog is shown.
            if (string.IsNullOrEmpty(sMsg) || sMsg.Trim() == "")
            {
                return true;
            }
            MessageBox.Show(sMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }
        #endregion

        #region 表格
        /// <summary>
        /// 改变列宽后，最后一个可见列补满表格剩余的宽度（改变的就是最后一列时不动）
        /// </summary>
        public static void doColumns(int iColumnIndex, DataGridView oDataGridView)
        {
            DataGridViewColumn oLast = oDataGridView.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            // Returns when there is no visible column. It also returns when the changed column is
            // the last one, so if this runs from a width-change event, the widening below
            // re-raises the event for the last column and that second call stops here.
            if (oLast == null || oLast.Index == iColumnIndex)
            {
                return;
            }
            // Example: client width 684, visible columns totalling 600, row headers hidden: spare
            // = 684 - 600 - 2 = 82, so the last column grows by 82.
            int iWidth = oDataGridView.Columns.GetColumnsWidth(DataGridViewElementStates.Visible)
                + (oDataGridView.RowHeadersVisible ? oDataGridView.RowHeadersWidth : 0);
            int iSpare = oDataGridView.ClientSize.Width - iWidth - 2;
            // The column only ever grows; when the columns already overflow the grid, nothing
            // changes.
            if (iSpare > 0)
            {
                oLast.Width += iSpare;
            }
        }

        /// <summary>
        /// 是否装有微软的 Report View 控件（打印订单用）
        /// </summary>
        public static bool isInstallReportControl()
        {
            try
            {
                return Assembly.Load("Microsoft.ReportViewer.WinForms, Version=9.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a") != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region 验证码
        /// <summary>
        /// 生成6位验证码，通过 doMsg 发到账户的邮箱（手机）并提示结果；成功返回 true
        /// </summary>
        /// <param name="sEmailADAccount">账户邮箱</param>
        /// <param name="iUserID">账户ID</param>
        /// <param name="sMsgType">用途，如"找回登录密码"、"解除硬件绑定"</param>
        public static bool SendVerificationCodeMsg(string sEmailADAccount, int iUserID, string sMsgType)
        {
            string sMsg = "";
            // The upper bound is exclusive, so the code is 100000–999999 and always six digits.
            string sCode = new Random().Next(100000, 1000000).ToString();
            if (new doMsg().SendVerficationCode(sEmailADAccount, "", iUserID, sMsgType, sCode, ref sMsg))
            {
                MessageBox.Show("验证码已发送，请查收后输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            // A failure with no message still gets a generic prompt, so the user always sees a
            // result.
            doBFLMsg(sMsg == "" ? "验证码发送失败，请稍后再试！" : sMsg);
            return false;
        }
        #endregion

        #region 等级图片
        /// <summary>
        /// 按在线小时数取最高一级的等级图片
        /// </summary>
        /// <param name="iOnLineHours">在线小时数</param>
        /// <param name="iCount">该图片要显示的个数</param>
        /// <param name="iRest">余下的小时数（取下一级图片用）</param>
        /// <param name="bolLast">余下的不够一颗星时为 true</param>
        public static Image ImageForPictureBoxLevel(int iOnLineHours, ref int iCount, ref int iRest, ref bool bolLast)
        {
            // Units fall by four per level: 640 hours for a crown, then 160 for a sun, 40 for a
            // moon and 10 for a star.
            int iUnit = HOURS_FOR_STAR * 64;
            Image[] aryImage = { Properties.Resources.LevelCrown, Properties.Resources.LevelSun, Properties.Resources.LevelMoon, Properties.Resources.LevelStar };
            // Negative hours count as zero.
            int iHours = Math.Max(0, iOnLineHours);
            for (int i = 0; i < aryImage.Length; i++, iUnit /= 4)
            {
                // Takes the first level whose unit fits; the star level is taken regardless, so
                // the loop always returns. Example: 25 hours gives star, count 2, rest 5, bolLast
                // true. 5 hours gives count 0 and a null image.
                if (iHours >= iUnit || i == aryImage.Length - 1)
                {
                    iCount = iHours / iUnit;
                    iRest = iHours % iUnit;
                    bolLast = iRest < HOURS_FOR_STAR;
                    return iCount > 0 ? aryImage[i] : null;
                }
            }
            return null;
        }
        #endregion

        #region 旺旺留言、声音文件
        /// <summary>
        /// 打开阿里旺旺给买家留言（本机没有旺旺时只记日志）
        /// </summary>
        /// <param name="sBuyerNick">买家昵称</param>
        /// <param name="sMessage">留言内容</param>
        /// <param name="iLeaveWordCloseWindow">留言后是否关闭窗口（1 关闭）</param>
        public static void AutoWangWangMsg(string sBuyerNick, string sMessage, int iLeaveWordCloseWindow)
        {
            try
            {
                // Nick and message are percent-escaped so that characters such as & or = cannot
                // break the query. Without a handler for the scheme, Process.Start throws and the
                // failure is only logged.
                Process.Start(string.Format("aliim:sendmsg?touid=cntaobao{0}&siteid=cntaobao&msg={1}&close={2}",
                    Uri.EscapeDataString(sBuyerNick), Uri.EscapeDataString(sMessage), iLeaveWordCloseWindow));
            }
            catch (Exception e)
            {
                new LogWriter().Write(string.Format("Error:旺旺留言失败({0}):{1}", sBuyerNick, e.ToString()));
            }
        }

        /// <summary>
        /// 程序目录下 Sound 文件夹中的声音文件全名
        /// </summary>
        public static string getOtherSoundFileFullName(string sFileName)
        {
            // Gives StartupPath\Sound\sFileName without checking that the file exists; a rooted
            // sFileName is returned as is by Path.Combine.
            return Path.Combine(Path.Combine(Application.StartupPath, "Sound"), sFileName);
        }
        #endregion
    }
}

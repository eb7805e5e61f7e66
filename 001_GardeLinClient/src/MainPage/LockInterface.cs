/*
 * Reads the auto-lock flag and minutes from BFLForClient.Common into the controls. The OK button
 * writes both to the SoftSetting section of the INI file and closes the form with OK. If a write
 * throws, the error is logged and the form stays open.
 */
using System;
using System.Windows.Forms;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 界面锁定：设置无操作时自动锁定界面及其分钟数，确定后立即锁定主界面
    /// </summary>
    public partial class LockInterface : Form
    {
        #region 构造函数
        public LockInterface()
        {
            InitializeComponent();
            this.checkBoxAutoLock.Checked = GardeLin.BFLForClient.Common.getFlagForAutoLockMainPageFlag() == 1;
            // Clamps the stored value into the control's range, so a stored 0 shows as 1 and 5000
            // shows as 1440. An out-of-range Value would otherwise throw.
            this.numericUpDownMinutes.Value = Math.Max(this.numericUpDownMinutes.Minimum,
                Math.Min(this.numericUpDownMinutes.Maximum, GardeLin.BFLForClient.Common.getTimeMinutesForLockMainPage()));
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 保存锁定设置（主界面随后从设置文件重新读取）并返回 OK
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                INIFile oIniFile = new INIFile();
                oIniFile.SetValueByKey("SoftSetting", "FlagForAutoLockMainPage", this.checkBoxAutoLock.Checked ? "1" : "0");
                // Cast to int because the value is written as a whole number of minutes.
                oIniFile.SetValueByKey("SoftSetting", "TimeMinutesForLockMainPage", ((int)this.numericUpDownMinutes.Value).ToString());
                // Set only after both writes succeed. Setting it closes the modal form.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("LockInterface:{0}", ex.ToString()));
            }
        }
        #endregion
    }
}

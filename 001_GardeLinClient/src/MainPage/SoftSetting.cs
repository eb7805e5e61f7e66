/*
 * Lets the user turn two tray-balloon notices on or off. The constructor reads each flag with
 * Common.GetSoftSetting and ticks its box only when the stored text is exactly "1". Saving writes
 * "1" or "0" for each box under the SoftSetting section through INIFile, then closes the dialog
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 软件设置：设置文件 [SoftSetting] 中的托盘气泡提示（登录时提示登录 IP、充值成功时提示）
    /// </summary>
    public partial class SoftSetting : Form
    {
        /// <summary>
        /// The key constants below are used both for reading in the constructor and for writing in
        /// buttonSave_Click, so a saved choice is shown again only while the two sides use the same
        /// names.
        /// </summary>
        private const string INI_SECTION_SOFT = "SoftSetting";
        private const string KEY_IP = "isBubbleNoticeForIP";
        private const string KEY_TOPUPOK = "isBubbleNoticeForTopUpOK";

        #region 信息属性
        private Sys_UserEntity _oUserEntity;
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }
        private PlatForm_informationEntity _oPlatForminformationEntity;
        public PlatForm_informationEntity FoPlatForminformationEntity
        {
            get { return _oPlatForminformationEntity; }
            set { _oPlatForminformationEntity = value; }
        }
        private PlatForm_BalanceEntity _oBalanceEntity;
        public PlatForm_BalanceEntity FoBalanceEntity
        {
            get { return _oBalanceEntity; }
            set { _oBalanceEntity = value; }
        }
        #endregion

        public SoftSetting(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            InitializeComponent();
            // Any value other than exactly "1", including null, leaves the box unticked.
            checkBoxBubbleForIP.Checked = GardeLin.BFLForClient.Common.GetSoftSetting(KEY_IP) == "1";
            checkBoxBubbleForTopUpOK.Checked = GardeLin.BFLForClient.Common.GetSoftSetting(KEY_TOPUPOK) == "1";
        }

        #region 保存
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                INIFile oIniFile = new INIFile();
                // Each box is stored as the text "1" or "0", which matches the test the
                // constructor applies when reading.
                oIniFile.SetValueByKey(INI_SECTION_SOFT, KEY_IP, checkBoxBubbleForIP.Checked ? "1" : "0");
                oIniFile.SetValueByKey(INI_SECTION_SOFT, KEY_TOPUPOK, checkBoxBubbleForTopUpOK.Checked ? "1" : "0");
                // Set only after both writes succeed; if either write throws, the error is only
                // logged and the dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}

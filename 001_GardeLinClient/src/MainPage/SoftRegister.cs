/*
 * Shows a renewal dialog that sends a typed software key, with the user's ID, session ID and
 * platform ID, to Soft.BuySoftBySoftKey. The constructor fills the account and version labels from
 * the entities passed in. The click handler sets DialogResult.OK only when that call returns true,
 * so the caller can tell that a renewal happened.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 软件续费：用软件密钥激活（续费）本平台的版本；成功时 DialogResult.OK，主界面随后刷新账户
    /// </summary>
    public partial class SoftRegister : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        public PlatForm_BalanceEntity FoBalanceEntity { get; set; }
        #endregion

        #region 构造函数
        public SoftRegister(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            // Must run before the label assignments below, because the labels are created here.
            InitializeComponent();
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            this.labelADAccount.Text = FoUserEntity.EMailADAccount;
            // A null PlatFormFlag is looked up as 0.
            this.labelSoftType.Text = BFLForClient.Common.GetUserTypeByPlatFormFlag(FoPlatForminformationEntity.PlatFormFlag ?? 0);
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 激活
        /// </summary>
        private void buttonRegister_Click(object sender, EventArgs e)
        {
            try
            {
                string sSoftKey = this.textBoxSoftKey.Text.Trim();
                // Trimming first means a key made only of spaces counts as empty and is never
                // sent.
                if (sSoftKey == "")
                {
                    MessageBox.Show("请输入软件密钥！", "提示");
                    return;
                }
                string sMsg;
                if (new Soft().BuySoftBySoftKey(FoUserEntity.ID.ToString(), FoPlatForminformationEntity.ID.ToString(), FoUserEntity.SessionID, sSoftKey, out sMsg))
                {
                    MessageBox.Show("软件激活成功！", "提示");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // An empty message from the call is replaced by a default failure text, and
                    // the dialog stays open for another try.
                    Common.Common.doBFLMsg(sMsg == "" ? "软件激活失败！" : sMsg);
                }
            }
            catch (Exception ex)
            {
                // Any exception is only logged: no message is shown and the dialog stays open.
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}

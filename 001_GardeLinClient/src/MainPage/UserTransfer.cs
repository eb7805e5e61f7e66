/*
 * Transfers an amount from the current account's platform balance to another account. The
 * constructor shows the sender account and its balance. The transfer button checks the recipient
 * and the amount, then calls PlatformTrade.doTransfer with the session, platform ID and trade
 * password. Only when doBFLMsg accepts the returned message does the form replace FoBalanceEntity
 * with the returned balance and close with OK.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 资金转账：从本平台余额转给另一个账户，要交易密码；成功后 FoBalanceEntity 为转账后的余额
    /// </summary>
    public partial class UserTransfer : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        /// <summary>
        /// 转账成功（DialogResult.OK）后为服务返回的余额，否则为构造时传入的
        /// </summary>
        public PlatForm_BalanceEntity FoBalanceEntity { get; set; }
        #endregion

        #region 构造函数
        public UserTransfer(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            // Must run first, because the labels set below are created inside InitializeComponent.
            InitializeComponent();
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            this.labelADAccount.Text = FoUserEntity.EMailADAccount;
            // The raw value is shown with a 元 suffix, so 12.5 appears as "12.5元", and a null
            // Balance shows just "元".
            this.labelBalance.Text = string.Format("{0}元", FoBalanceEntity.Balance);
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 确定转账
        /// </summary>
        private void buttonTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                string sToADAccount = this.textBoxToADAccount.Text.Trim();
                decimal dAmount;
                if (sToADAccount == "")
                {
                    MessageBox.Show("请输入收款账户！", "提示");
                    return;
                }
                // Input such as "abc", "0" or "-5" is rejected. The trade password is passed as
                // typed and is not checked for emptiness here.
                if (!decimal.TryParse(this.textBoxAmount.Text.Trim(), out dAmount) || dAmount <= 0)
                {
                    MessageBox.Show("请输入正确的转账金额！", "提示");
                    return;
                }
                string sMsg = "";
                PlatForm_BalanceEntity oBalanceEntity = new PlatformTrade().doTransfer(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                    FoPlatForminformationEntity.ID.ToString(), FoUserEntity.EMailADAccount, sToADAccount, dAmount, this.textBoxTradePW.Text, ref sMsg);
                // If doBFLMsg rejects the message, the form stays open and keeps the balance
                // passed in at construction.
                if (Common.Common.doBFLMsg(sMsg))
                {
                    FoBalanceEntity = oBalanceEntity;
                    MessageBox.Show(string.Format("转账成功，已转给{0} {1}元！", sToADAccount, dAmount), "提示");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and the form stays open without a message to the
                // user.
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}

/*
 * Lets the signed-in user spend balance on a paid edition, either for their own account or for
 * another account. The constructor shows the account and balance and fills the edition list, and
 * choosing an edition shows its price. The buy button checks the input, then calls
 * Soft().doBuySoft with the trade password. On success it keeps the returned balance in
 * FoBalanceEntity and ends the dialog with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 购买软件：用余额为自己或其他账户买一个版本，要交易密码；成功后 FoBalanceEntity 为扣款后的余额
    /// </summary>
    public partial class BuySoft : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        /// <summary>
        /// Replaced by the balance doBuySoft returns after a successful purchase, so it can be read
        /// once the dialog has returned OK.
        /// </summary>
        public PlatForm_BalanceEntity FoBalanceEntity { get; set; }
        #endregion

        #region 构造函数
        public BuySoft(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            // The controls must exist before the labels and combo box below are filled.
            InitializeComponent();
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            this.labelADAccount.Text = FoUserEntity.EMailADAccount;
            this.labelBalance.Text = string.Format("{0}元", FoBalanceEntity.Balance);
            this.bindComboBoxSoftType();
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 可购买的版本（试用版不卖）
        /// </summary>
        private void bindComboBoxSoftType()
        {
            string sMsg;
            DataTable dt = new Soft().GetPlatFormTypeDropdownList(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, out sMsg);
            // The list is bound only when doBFLMsg accepts the message and a table came back;
            // otherwise the combo box stays empty and buying stops at the selection check.
            if (Common.Common.doBFLMsg(sMsg) && dt != null)
            {
                // Filtering the view rather than the table hides rows priced at 0, such as a free
                // trial, while they stay in dt.
                dt.DefaultView.RowFilter = "Price > 0";
                // Display and value members are set before DataSource so binding uses them at
                // once; binding selects the first row and raises SelectedIndexChanged, which fills
                // in the price.
                this.comboBoxSoftType.DisplayMember = "PlatFormTypeName";
                this.comboBoxSoftType.ValueMember = "ID";
                this.comboBoxSoftType.DataSource = dt.DefaultView;
            }
        }
        #endregion

        #region 界面事件
        private void comboBoxSoftType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView oRow = this.comboBoxSoftType.SelectedItem as DataRowView;
            // With no selection the price is blank; otherwise a Price of 98, for example, shows as
            // 98元.
            this.labelPrice.Text = oRow == null ? "" : string.Format("{0}元", oRow["Price"]);
        }

        private void radioButtonOther_CheckedChanged(object sender, EventArgs e)
        {
            // The textbox is editable only when buying for another account; its text is ignored
            // when buying for self.
            this.textBoxBuyToADAccount.Enabled = this.radioButtonOther.Checked;
        }

        /// <summary>
        /// 确定购买
        /// </summary>
        private void buttonBuy_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView oRow = this.comboBoxSoftType.SelectedItem as DataRowView;
                if (oRow == null)
                {
                    MessageBox.Show("请选择要购买的版本！", "提示");
                    return;
                }
                // 0：为自己购买；1：为其他账户开通
                int iBuySoftFlag = this.radioButtonSelf.Checked ? 0 : 1;
                // Buying for self uses the user's own account; buying for another uses the trimmed
                // textbox text, so blank or whitespace-only input is caught by the check below.
                string sBuyToADAccount = this.radioButtonSelf.Checked ? FoUserEntity.EMailADAccount : this.textBoxBuyToADAccount.Text.Trim();
                if (sBuyToADAccount == "")
                {
                    MessageBox.Show("请输入要开通的账户！", "提示");
                    return;
                }
                string sMsg;
                // The trade password is sent untrimmed; the selected row's ID and PlatFormTypeName
                // identify the edition.
                PlatForm_BalanceEntity oBalanceEntity = new Soft().doBuySoft(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoUserEntity.EMailADAccount,
                    FoPlatForminformationEntity.ID.ToString(), this.textBoxTradePW.Text, sBuyToADAccount, oRow["ID"].ToString(), oRow["PlatFormTypeName"].ToString(),
                    iBuySoftFlag, out sMsg);
                // If the message is rejected, the dialog stays open with its input so the user can
                // try again.
                if (Common.Common.doBFLMsg(sMsg))
                {
                    FoBalanceEntity = oBalanceEntity;
                    MessageBox.Show(string.Format("购买成功，{0}已开通{1}！", sBuyToADAccount, oRow["PlatFormTypeName"]), "提示");
                    // Setting DialogResult closes the modal dialog.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the user sees no message and the dialog stays open.
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}

/*
 * Offers an upgrade to a higher platform version, paid from the account balance. The constructor
 * shows the account, current version and balance, then binds version rows from
 * Soft.GetPlatFormTypeDropdownList to the combo box. Each selection change asks
 * Soft.GetUpgradeSoftMoney for the price difference, and the upgrade button calls
 * Soft.AutoUpgradeSoft. On success the returned balance entity replaces FoBalanceEntity before
 * DialogResult.OK, so the caller can read the new balance from this form.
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
    /// 软件升级：升到更高版本要补的差价，用余额升级；成功后 FoBalanceEntity 为扣款后的余额
    /// </summary>
    public partial class SoftUpgrade : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        public PlatForm_BalanceEntity FoBalanceEntity { get; set; }
        #endregion

        #region 构造函数
        public SoftUpgrade(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            // Creates the labels and combo box that the lines below fill.
            InitializeComponent();
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            this.labelADAccount.Text = FoUserEntity.EMailADAccount;
            this.labelSoftType.Text = BFLForClient.Common.GetUserTypeByPlatFormFlag(FoPlatForminformationEntity.PlatFormFlag ?? 0);
            this.labelBalance.Text = string.Format("{0}元", FoBalanceEntity.Balance);
            // 只列比现在高的版本
            string sMsg;
            DataTable dt = new Soft().GetPlatFormTypeDropdownList(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, out sMsg);
            // Rows are bound only when doBFLMsg accepts the message and a table came back;
            // otherwise the combo box stays empty and both handlers take their no-selection path.
            if (Common.Common.doBFLMsg(sMsg) && dt != null)
            {
                // Keeps only rows whose ID is above the current flag. With PlatFormFlag 2 the
                // filter is "ID > 2", so IDs 3 and up remain; a null flag gives "ID > 0".
                dt.DefaultView.RowFilter = "ID > " + (FoPlatForminformationEntity.PlatFormFlag ?? 0);
                this.comboBoxSoftType.DisplayMember = "PlatFormTypeName";
                this.comboBoxSoftType.ValueMember = "ID";
                // DisplayMember and ValueMember are set before DataSource so the items bind to the
                // right columns. Binding may raise SelectedIndexChanged, which reads FoUserEntity,
                // so the entities are assigned above first.
                this.comboBoxSoftType.DataSource = dt.DefaultView;
            }
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 选中的版本要补的差价
        /// </summary>
        private void comboBoxSoftType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView oRow = this.comboBoxSoftType.SelectedItem as DataRowView;
                // With nothing selected, for example when no higher version exists, the price
                // label is left unchanged.
                if (oRow == null)
                {
                    return;
                }
                string sMsg;
                decimal dMoney = new Soft().GetUpgradeSoftMoney(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.ToString(),
                    oRow["ID"].ToString(), out sMsg);
                // The label is cleared when doBFLMsg rejects the message, so an old price does not
                // stay on screen.
                this.labelMoney.Text = Common.Common.doBFLMsg(sMsg) ? string.Format("{0}元", dMoney) : "";
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }

        /// <summary>
        /// 立即升级
        /// </summary>
        private void buttonUpgrade_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView oRow = this.comboBoxSoftType.SelectedItem as DataRowView;
                if (oRow == null)
                {
                    MessageBox.Show("请选择要升级到的版本！", "提示");
                    return;
                }
                string sMsg;
                // The version name is sent together with the ID, and both are read from the same
                // selected row.
                PlatForm_BalanceEntity oBalanceEntity = new Soft().AutoUpgradeSoft(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                    FoPlatForminformationEntity.ID.ToString(), oRow["ID"].ToString(), oRow["PlatFormTypeName"].ToString(), out sMsg);
                // Needs both an accepted message and a non-null entity; otherwise nothing changes
                // and the dialog stays open.
                if (Common.Common.doBFLMsg(sMsg) && oBalanceEntity != null)
                {
                    // Replaced before the dialog closes so that the caller reads the balance after
                    // the deduction.
                    FoBalanceEntity = oBalanceEntity;
                    MessageBox.Show(string.Format("升级成功，您已是{0}用户！", oRow["PlatFormTypeName"]), "提示");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}

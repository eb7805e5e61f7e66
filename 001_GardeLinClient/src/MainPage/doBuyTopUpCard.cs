/*
 * Each action calls PlatformTrade with the user ID and session ID, and the platform ID where
 * needed, all taken from the entities passed to the constructor. Every service reply goes to
 * Common.Common.doBFLMsg, and the follow-up steps run only when it returns true. A purchase checks
 * stock first, then buys; on success it replaces the held balance entity, updates the label and
 * rebinds the grid. Exceptions in the button handlers are caught and written through LogWriter.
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
    /// 充值卡批发：用余额买充值卡（要交易密码），列出买到的卡并可标为已使用。买到过卡时关闭窗口得
    /// DialogResult.OK，FoBalanceEntity 为扣款后的余额
    /// </summary>
    public partial class doBuyTopUpCard : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        public PlatForm_BalanceEntity FoBalanceEntity { get; set; }
        /// <summary>
        /// 本次打开后买到过卡
        /// </summary>
        private bool _bolBought;
        #endregion

        #region 构造函数
        public doBuyTopUpCard(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            InitializeComponent();
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            // The balance entity is dereferenced at once, so a null one throws before the form can
            // show.
            this.labelBalance.Text = string.Format("{0}元", FoBalanceEntity.Balance);
            // Selecting the first face value means SelectedItem is set when buttonBuy_Click first
            // parses it.
            this.comboBoxFaceValue.SelectedIndex = 0;
            this.textBoxQTY.Text = "1";
            this.DataGridDataBind();
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 买到的充值卡
        /// </summary>
        public void DataGridDataBind()
        {
            string sMsg;
            DataTable dt = new PlatformTrade().GetOfficeRechargeCardForBuyUser(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                FoPlatForminformationEntity.ID.ToString(), out sMsg);
            // When doBFLMsg returns false, the grid keeps whatever rows it showed before.
            if (Common.Common.doBFLMsg(sMsg))
            {
                // With generation off, only the designer-defined columns appear, filled by their
                // DataPropertyName.
                this.dataGridViewCard.AutoGenerateColumns = false;
                this.dataGridViewCard.DataSource = dt;
            }
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 购买：先问库存，再扣款
        /// </summary>
        private void buttonBuy_Click(object sender, EventArgs e)
        {
            try
            {
                // A combo item whose text is not a decimal throws here, and the catch below logs
                // it.
                decimal dFaceValue = decimal.Parse(this.comboBoxFaceValue.SelectedItem.ToString());
                int iQTY;
                // Input is trimmed first, so " 3 " buys 3; "0", "-2", "abc", empty text and values
                // beyond int range are all rejected.
                if (!int.TryParse(this.textBoxQTY.Text.Trim(), out iQTY) || iQTY < 1)
                {
                    MessageBox.Show("请输入正确的购买数量！", "提示");
                    return;
                }
                PlatformTrade oPlatformTrade = new PlatformTrade();
                string sMsg;
                if (!oPlatformTrade.isHaveRechargeCard(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, dFaceValue, iQTY, out sMsg))
                {
                    // An empty reply from a failed stock check is replaced with a shortage
                    // message, so doBFLMsg always gets text.
                    Common.Common.doBFLMsg(sMsg == "" ? "该面值的充值卡库存不足！" : sMsg);
                    return;
                }
                PlatForm_BalanceEntity oBalanceEntity = oPlatformTrade.BuyRechargeCard(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                    FoPlatForminformationEntity.ID.ToString(), this.textBoxTradePW.Text, dFaceValue, iQTY, out sMsg);
                if (Common.Common.doBFLMsg(sMsg))
                {
                    // The flag is never reset, so a later failed purchase still closes the form
                    // with OK.
                    _bolBought = true;
                    // The returned entity replaces the held one, which the caller reads after the
                    // form closes.
                    FoBalanceEntity = oBalanceEntity;
                    this.labelBalance.Text = string.Format("{0}元", FoBalanceEntity.Balance);
                    this.DataGridDataBind();
                    MessageBox.Show("购买成功，卡号和卡密见下表！", "提示");
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }

        /// <summary>
        /// 把选中的卡标为已使用
        /// </summary>
        private void buttonUsed_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewCard.CurrentRow == null)
                {
                    MessageBox.Show("请选择充值卡！", "提示");
                    return;
                }
                // Assumes the grid is bound to the DataTable from DataGridDataBind, and unboxes
                // its ID column as int.
                DataRowView oRow = (DataRowView)this.dataGridViewCard.CurrentRow.DataBoundItem;
                string sMsg;
                new PlatformTrade().UpdateCardStatus(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.ToString(),
                    (int)oRow["ID"], 1, out sMsg);
                if (Common.Common.doBFLMsg(sMsg))
                {
                    this.DataGridDataBind();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }

        private void doBuyTopUpCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without a purchase, DialogResult is left as the close set it.
            if (_bolBought)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}

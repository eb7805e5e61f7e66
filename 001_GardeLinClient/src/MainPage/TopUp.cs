/*
 * Confirms one top-up order that the caller has already chosen. The caller constructs the form,
 * sets the order properties, and then calls initControl, which builds the order summary and
 * pre-fills any saved trade password. The top-up button calls doTopUp, which sends the order to
 * TopUP.doTopUp and checks the returned message with doBFLMsg. Only after success does it record
 * the order number and the save-password choice and set DialogResult to OK. The caller then reads
 * FoBalanceEntity, FsOrderNumber and the password fields back from the form.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 充值确认：显示主窗口选好的订单，输入交易密码后通过 TopUP.doTopUp 下单；成功时交回余额和订单号
    /// </summary>
    public partial class TopUp : Form
    {
        #region 变量定义
        /// <summary>
        /// Supplies the ID and SessionID sent with the top-up request, so it must be non-null
        /// before doTopUp runs.
        /// </summary>
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        /// <summary>
        /// 余额：充值成功后为服务器给出的余额
        /// </summary>
        public PlatForm_BalanceEntity FoBalanceEntity { get; set; }
        /// <summary>
        /// 充值成功后的订单号
        /// </summary>
        public string FsOrderNumber { get; set; }

        /// <summary>
        /// These strings must be set before initControl. Several of them are both displayed and
        /// sent to the service, while FsProvince, FsCity and FsManufactor only reach the service
        /// through getRegion.
        /// </summary>
        public string FsTradeID { get; set; }
        public string FsTradeName { get; set; }
        public string FsBusinessTypeID { get; set; }
        public string FsBusinessType { get; set; }
        public string FsBusinessTypeValueID { get; set; }
        public string FsBusinessTypeValueName { get; set; }
        public string FsUnit { get; set; }
        public string FsServerArea { get; set; }
        public string FsServerID { get; set; }
        public string FsAreaAndService { get; set; }
        public string FsProvince { get; set; }
        public string FsCity { get; set; }
        public string FsManufactor { get; set; }
        public string FsCategory { get; set; }
        /// <summary>
        /// 充值号码
        /// </summary>
        public string FsNumber1 { get; set; }
        /// <summary>
        /// 第二个号码（战网的游戏账号）
        /// </summary>
        public string FsNumber2 { get; set; }
        /// <summary>
        /// 1 时保存交易密码（FsTradePassword），下次不用再输
        /// </summary>
        public int FisSaveTradePassword { get; set; }
        /// <summary>
        /// Fills the password box only when FisSaveTradePassword is 1. After a successful top-up it
        /// holds the entered password, or an empty string if saving was unchecked.
        /// </summary>
        public string FsTradePassword { get; set; }
        public string FsTradeCode { get; set; }
        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal FdTotalPrice { get; set; }
        /// <summary>
        /// FdQTY is both shown and sent, while FdQTYForGoods is only sent. FdTotalPrice is used
        /// exactly as the caller set it and is not recomputed here from quantity times FdValue.
        /// </summary>
        public decimal FdQTY { get; set; }
        public decimal FdQTYForGoods { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal FdValue { get; set; }
        public int FiBusinessAndGoodRelation { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// Only stores the references; the controls stay empty until initControl is called.
        /// </summary>
        public TopUp(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            this.FoUserEntity = oUserEntity;
            this.FoPlatForminformationEntity = oPlatForminformationEntity;
            this.FoBalanceEntity = oBalanceEntity;
            InitializeComponent();
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 订单归属地（省份 城市 运营商）
        /// </summary>
        private string getRegion()
        {
            // Trim removes only the outer spaces. For example, "广东", "深圳" and an empty manufactor
            // give "广东 深圳", and three empty parts give "", which makes initControl skip the region
            // line and sends "" to the service.
            return string.Format("{0} {1} {2}", this.FsProvince, this.FsCity, this.FsManufactor).Trim();
        }

        /// <summary>
        /// 成员都设好后调用：显示订单，保存过的交易密码填进去
        /// </summary>
        public void initControl()
        {
            // Each entry ends in \r\n so the label shows one entry per line, and the optional
            // entries below appear only when their value is non-empty.
            string sOrder = string.Format("充值业务：{0}\r\n充值渠道：{1}\r\n", this.FsTradeName, this.FsBusinessType);
            if (!string.IsNullOrEmpty(this.FsBusinessTypeValueName))
            {
                sOrder += string.Format("充值面值：{0}{1}\r\n", this.FsBusinessTypeValueName, this.FsUnit);
            }
            sOrder += string.Format("充值号码：{0}\r\n", this.FsNumber1);
            if (!string.IsNullOrEmpty(this.FsNumber2))
            {
                sOrder += string.Format("游戏账号：{0}\r\n", this.FsNumber2);
            }
            if (!string.IsNullOrEmpty(this.FsAreaAndService))
            {
                sOrder += string.Format("游戏区服：{0}\r\n", this.FsAreaAndService);
            }
            if (getRegion() != "")
            {
                sOrder += string.Format("号码归属：{0}\r\n", getRegion());
            }
            // A missing balance entity or a null Balance shows as 0.00, and amounts are formatted
            // to two places, so 12.5 appears as "12.50元".
            sOrder += string.Format("充值数量：{0}\r\n单　　价：{1:0.00}元\r\n应付金额：{2:0.00}元\r\n账户余额：{3:0.00}元",
                this.FdQTY, this.FdValue, this.FdTotalPrice, this.FoBalanceEntity == null ? 0 : this.FoBalanceEntity.Balance ?? 0);
            this.labelOrder.Text = sOrder;
            // Any flag value other than 1 counts as not saved, so the checkbox is cleared and the
            // password box left empty.
            this.checkBoxSaveTradePassword.Checked = this.FisSaveTradePassword == 1;
            this.textBoxTradePassword.Text = this.FisSaveTradePassword == 1 ? this.FsTradePassword : "";
        }

        /// <summary>
        /// 用输入的交易密码下单；成功时记下余额、订单号和交易密码，窗口结果为 OK
        /// </summary>
        public bool doTopUp()
        {
            // Only the emptiness check trims the input. A password of just spaces is rejected, but
            // surrounding spaces in a real password are sent as typed.
            string sTradePW = this.textBoxTradePassword.Text;
            if (sTradePW.Trim() == "")
            {
                MessageBox.Show("请输入交易密码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            string sOrderNumber, sMsg;
            PlatForm_BalanceEntity oBalanceEntity = new TopUP().doTopUp(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID, sTradePW,
                this.FsTradeID, this.FsTradeName, this.FsBusinessTypeID, this.FsBusinessType, this.FsBusinessTypeValueID, this.FsNumber1,
                this.FsNumber2, this.FsServerArea, this.FsServerID, this.FsTradeCode, this.FdQTY, this.FdQTYForGoods, this.FdValue,
                this.FdTotalPrice, this.FsUnit, this.FiBusinessAndGoodRelation, getRegion(), out sOrderNumber, out sMsg);
            // The balance is taken whenever the service returns one, even if the message below
            // then reports failure. A null result keeps the previous balance.
            if (oBalanceEntity != null)
            {
                this.FoBalanceEntity = oBalanceEntity;
            }
            // When doBFLMsg rejects sMsg, the order number and the saved-password fields keep
            // their earlier values.
            if (!GardeLin.Client.Common.Common.doBFLMsg(sMsg))
            {
                return false;
            }
            this.FsOrderNumber = sOrderNumber;
            // The saved state follows the checkbox at the moment of success, so unchecking it
            // clears a previously stored password.
            this.FisSaveTradePassword = this.checkBoxSaveTradePassword.Checked ? 1 : 0;
            this.FsTradePassword = this.checkBoxSaveTradePassword.Checked ? sTradePW : "";
            // When the form is shown with ShowDialog, setting DialogResult to OK closes it and
            // tells the caller the top-up succeeded.
            this.DialogResult = DialogResult.OK;
            return true;
        }
        #endregion

        #region 界面事件
        private void buttonTopUp_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is re-enabled after the try/catch whether doTopUp returns or throws.
                // The bool result is ignored because doTopUp reports its own outcome.
                this.buttonTopUp.Enabled = false;
                doTopUp();
            }
            catch (Exception ex)
            {
                // Logs the full exception text but shows the user only the message.
                new LogWriter().Write(string.Format("TopUp:{0}", ex.ToString()));
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.buttonTopUp.Enabled = true;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}

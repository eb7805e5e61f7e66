/*
 * Generates keys for sale and lists the ones this platform has made. The constructor shows the
 * balance, fills the version list with priced types and binds the grid. buttonMake_Click checks
 * the input and calls doCardForSoftKey with the trade password. It then shows the returned key
 * list, reads the platform info again and then the balance for that platform, and reloads the
 * grid. _bolMade links the click handler to FormClosing, which turns any successful generation
 * into DialogResult.OK.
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
    /// 密钥管理：用余额生成要出售的软件密钥（要交易密码），列出本平台生成过的密钥。生成过密钥时
    /// 关闭窗口得 DialogResult.OK，FoPlatForminformationEntity、FoPlatForm_BalanceEntity 为重新读到的
    /// </summary>
    public partial class KeyManage : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        /// <summary>
        /// Replaced by buttonMake_Click only when its balance read succeeds, so it can stay as
        /// passed in even after keys were made.
        /// </summary>
        public PlatForm_BalanceEntity FoPlatForm_BalanceEntity { get; set; }
        /// <summary>
        /// 本次打开后生成过密钥
        /// </summary>
        private bool _bolMade;
        #endregion

        #region 构造函数
        public KeyManage(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            InitializeComponent();
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoPlatForm_BalanceEntity = oBalanceEntity;
            this.labelBalance.Text = string.Format("{0}元", FoPlatForm_BalanceEntity.Balance);
            string sMsg;
            // The combo box is bound and the grid loaded only when doBFLMsg accepts sMsg and a
            // table came back; otherwise both stay empty.
            DataTable dt = new Soft().GetPlatFormTypeDropdownList(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, out sMsg);
            if (Common.Common.doBFLMsg(sMsg) && dt != null)
            {
                // The filter is set before the view is bound, so a type priced 0 or below never
                // shows in the combo box.
                dt.DefaultView.RowFilter = "Price > 0";
                this.comboBoxSoftType.DisplayMember = "PlatFormTypeName";
                this.comboBoxSoftType.ValueMember = "ID";
                this.comboBoxSoftType.DataSource = dt.DefaultView;
                this.DataGridDataBind();
            }
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 本平台生成过的密钥
        /// </summary>
        public void DataGridDataBind()
        {
            string sMsg;
            // Uses the current FoPlatForminformationEntity, so after buttonMake_Click replaces it
            // the list follows the new entity's ID.
            DataTable dt = new Soft().GetPlatformCardForSoftKeyByPlatformID(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                FoPlatForminformationEntity.ID.ToString(), out sMsg);
            if (Common.Common.doBFLMsg(sMsg))
            {
                // Set before DataSource so that only the designer's columns appear.
                this.dataGridViewSoftKey.AutoGenerateColumns = false;
                this.dataGridViewSoftKey.DataSource = dt;
            }
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 生成密钥：成功后显示密钥，重新读平台信息和余额
        /// </summary>
        private void buttonMake_Click(object sender, EventArgs e)
        {
            try
            {
                // Items are DataRowView because the DataSource is a DataView. The result is null
                // when nothing is selected, for example when the filter left no rows.
                DataRowView oRow = this.comboBoxSoftType.SelectedItem as DataRowView;
                int iQTY;
                if (oRow == null)
                {
                    MessageBox.Show("请选择密钥的版本！", "提示");
                    return;
                }
                // Text such as "0", "-3", "abc" or a value past the int range fails here, so
                // doCardForSoftKey always gets at least 1.
                if (!int.TryParse(this.textBoxQTY.Text.Trim(), out iQTY) || iQTY < 1)
                {
                    MessageBox.Show("请输入正确的数量！", "提示");
                    return;
                }
                string sCardList, sMsg;
                // The trade password is passed as typed, without Trim, unlike the quantity.
                if (!new Soft().doCardForSoftKey(FoUserEntity.ID.ToString(), FoPlatForminformationEntity.ID.ToString(), FoUserEntity.SessionID,
                    this.textBoxTradePW.Text, oRow["ID"].ToString(), oRow["PlatFormTypeName"].ToString(), iQTY, out sCardList, out sMsg))
                {
                    // An empty message is replaced so that a failure is never reported with blank
                    // text.
                    Common.Common.doBFLMsg(sMsg == "" ? "密钥生成失败！" : sMsg);
                    return;
                }
                // Set before the refresh below, so the form still closes with OK even if the
                // refresh fails.
                _bolMade = true;
                this.textBoxCardList.Text = sCardList;
                // Cleared because sMsg goes by ref and still holds the generation call's message.
                sMsg = "";
                PlatForm_informationEntity oInfo = new PlatformInformation().GetPlatFormInformationByUserID(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, ref sMsg);
                if (Common.Common.doBFLMsg(sMsg))
                {
                    FoPlatForminformationEntity = oInfo;
                    // Reads the balance with the ID from the platform info just read, so it runs
                    // only after that read succeeds.
                    PlatForm_BalanceEntity oBalance = new PlatformTrade().GetBalanceEntityByPlatFormID(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                        FoPlatForminformationEntity.ID.ToString(), ref sMsg);
                    if (Common.Common.doBFLMsg(sMsg))
                    {
                        FoPlatForm_BalanceEntity = oBalance;
                        this.labelBalance.Text = string.Format("{0}元", FoPlatForm_BalanceEntity.Balance);
                    }
                }
                // Runs even when either refresh failed, so the new keys still appear in the list.
                this.DataGridDataBind();
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, with no message to the user.
                new LogWriter().Write(ex.ToString());
            }
        }

        private void KeyManage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without a generation the DialogResult set by the close is left as it is.
            if (_bolMade)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}

/*
 * Lets the user put one of three bound shops into offline deposit on the server, or take it back,
 * chosen by the combo box index. The constructor stores the user, platform and the three bind-shop
 * entities, then selects index 0, which calls showShop through SelectedIndexChanged. Each button
 * calls doDeposit, which checks the binding, menu rights and trade password, then calls BindShop.
 * On success it swaps in the returned entity for that index and redraws through showShop.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 离线托管：把绑定的店铺交给服务器在您不在线时监控处理，或取回
    /// </summary>
    public partial class offLineDeposit : Form
    {
        #region 信息属性
        public Sys_UserEntity FoUserEntity;
        public PlatForm_informationEntity FoPlatForminformationEntity;
        public PlatForm_BalanceEntity FoBalanceEntity;
        public Shop_MonitorSettingEntity FoMonitorSettingEntity;
        public Shop_MonitorSettingForShopTypeEntity FoTaobaoEntity;
        public Shop_MonitorSettingForShopTypeEntity FoPaiPaiEntity;
        public Shop_MonitorSettingForShopTypeEntity FoYouAEntity;

        /// <summary>
        /// These three hold the current binding for indexes 0, 1 and 2 of comboBoxShopType; null
        /// means not bound, and doDeposit replaces the one for the selected index with the server's
        /// result.
        /// </summary>
        private Platform_BindShopEntity _oBindShopEntityForTaobao;
        public Platform_BindShopEntity FoBindShopEntityForTaobao
        {
            get { return _oBindShopEntityForTaobao; }
            set { _oBindShopEntityForTaobao = value; }
        }
        private Platform_BindShopEntity _oBindShopEntityForPaiPai;
        public Platform_BindShopEntity FoBindShopEntityForPaiPai
        {
            get { return _oBindShopEntityForPaiPai; }
            set { _oBindShopEntityForPaiPai = value; }
        }
        private Platform_BindShopEntity _oBindShopEntityForYouA;
        public Platform_BindShopEntity FoBindShopEntityForYouA
        {
            get { return _oBindShopEntityForYouA; }
            set { _oBindShopEntityForYouA = value; }
        }
        #endregion

        #region 构造方法
        public offLineDeposit(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity,
            Platform_BindShopEntity oBindShopEntityForTaobao, Platform_BindShopEntity oBindShopEntityForPaiPai, Platform_BindShopEntity oBindShopEntityForYouA,
            Shop_MonitorSettingEntity oMonitorSettingEntity, Shop_MonitorSettingForShopTypeEntity oTaobaoEntity,
            Shop_MonitorSettingForShopTypeEntity oPaiPaiEntity, Shop_MonitorSettingForShopTypeEntity oYouAEntity)
        {
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            FoBindShopEntityForTaobao = oBindShopEntityForTaobao;
            FoBindShopEntityForPaiPai = oBindShopEntityForPaiPai;
            FoBindShopEntityForYouA = oBindShopEntityForYouA;
            FoMonitorSettingEntity = oMonitorSettingEntity;
            FoTaobaoEntity = oTaobaoEntity;
            FoPaiPaiEntity = oPaiPaiEntity;
            FoYouAEntity = oYouAEntity;
            InitializeComponent();
            // Setting SelectedIndex raises SelectedIndexChanged, which calls showShop. That
            // handler is wired in InitializeComponent and reads the fields assigned above, so this
            // line must stay last.
            comboBoxShopType.SelectedIndex = 0;
        }
        #endregion

        #region 店铺
        private Platform_BindShopEntity BindShopEntity(int iIndex)
        {
            // Maps 0 and 1 to their own fields and every other index, including -1 when nothing is
            // selected, to FoBindShopEntityForYouA.
            return iIndex == 0 ? FoBindShopEntityForTaobao : iIndex == 1 ? FoBindShopEntityForPaiPai : FoBindShopEntityForYouA;
        }

        private void showShop()
        {
            Platform_BindShopEntity o = BindShopEntity(comboBoxShopType.SelectedIndex);
            labelAccount.Text = "店铺账户：" + (o == null ? "还没有绑定" : o.Account);
            // Example: a bound shop with IsDeposit 1 and a LastdoDepositDateTime reads 已托管
            // followed by that time, formatted yyyy-MM-dd HH:mm, inside full-width brackets; an
            // unbound shop leaves the status empty.
            labelStatus.Text = "托管状态：" + (o == null ? "" : o.IsDeposit == 1 ? "已托管" : "未托管")
                + (o != null && o.LastdoDepositDateTime.HasValue ? "（" + o.LastdoDepositDateTime.Value.ToString("yyyy-MM-dd HH:mm") + "）" : "");
            // For a bound shop, exactly one of the two buttons is enabled, depending on IsDeposit;
            // with no binding, both are disabled.
            buttonDeposit.Enabled = o != null && o.IsDeposit != 1;
            buttonDeDeposit.Enabled = o != null && o.IsDeposit == 1;
        }

        private void comboBoxShopType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                showShop();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 托管、取消托管
        /// <summary>
        /// 托管（bolDeposit 为 true）或取消托管下拉框所选的店铺；成功时为 true，该店铺的绑定换成服务器返回的
        /// </summary>
        public bool doDeposit(bool bolDeposit)
        {
            int iIndex = comboBoxShopType.SelectedIndex;
            Platform_BindShopEntity o = BindShopEntity(iIndex);
            if (o == null)
            {
                MessageBox.Show("请先绑定该店铺！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // The rights check covers only indexes 0 and 1; index 2 goes straight to the password
            // check. A false result ends the call with no message shown here.
            if (iIndex < 2 && !doFunction.isHaveRightToDo(iIndex == 0 ? GardeLin.BFLForClient.Menu.TaobaoOffLineDeposit : GardeLin.BFLForClient.Menu.PaiPaiOffLineDeposit,
                FoPlatForminformationEntity.PlatFormFlag.Value))
            {
                return false;
            }
            // The password is compared untrimmed, so only a truly empty box is rejected.
            if (textBoxTradePassword.Text == "")
            {
                MessageBox.Show("请输入交易密码！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            string sMsg;
            GardeLin.BFLForClient.BindShop oBindShop = new GardeLin.BFLForClient.BindShop();
            // iIndex + 1 passes the shop type as 1, 2 or 3 for indexes 0, 1 and 2; the current
            // binding o is sent along with the user ID, SessionID and password.
            Platform_BindShopEntity oNew = bolDeposit
                ? oBindShop.DepositShop(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, textBoxTradePassword.Text, iIndex + 1, o, out sMsg)
                : oBindShop.deDepositShop(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, textBoxTradePassword.Text, iIndex + 1, o, out sMsg);
            // On failure, the stored binding and the typed password are left as they were.
            if (!Common.Common.doBFLMsg(sMsg))
            {
                return false;
            }
            if (iIndex == 0)
                FoBindShopEntityForTaobao = oNew;
            else if (iIndex == 1)
                FoBindShopEntityForPaiPai = oNew;
            else
                FoBindShopEntityForYouA = oNew;
            // The password is cleared only after success; showShop then redraws from the replaced
            // field, so the enabled button switches.
            textBoxTradePassword.Text = "";
            showShop();
            return true;
        }

        private void buttonDeposit_Click(object sender, EventArgs e)
        {
            try
            {
                doDeposit(true);
            }
            catch (Exception ex)
            {
                // Exceptions from doDeposit, including those from the BindShop calls, are only
                // logged; no message is shown.
                new LogWriter().Write(ex.ToString());
            }
        }

        private void buttonDeDeposit_Click(object sender, EventArgs e)
        {
            try
            {
                doDeposit(false);
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}

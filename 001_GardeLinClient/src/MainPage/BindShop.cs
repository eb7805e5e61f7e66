/*
 * Shows and changes which shop account of each of three shop types is bound to the user's platform
 * account. The combo box index plus one gives the shop type ID (1, 2 or 3), and getBindShopEntity
 * and setBindShopEntity map that ID to one of three held entities. initShop redraws the status,
 * account box, buttons and balance for one type. doSaveBindShop and doRemoveBindShop call the
 * BFLForClient.BindShop service, store what it returns in the matching slot and redraw. The public
 * properties let the caller read the updated entities and balance after the dialog closes.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 绑定店铺：把一类店铺（淘宝=1、拍拍=2、有啊=3）的账户绑定到平台账户，或解除绑定（要交易密码）
    /// </summary>
    public partial class BindShop : Form
    {
        #region 变量定义
        private Sys_UserEntity _oUserEntity;
        private PlatForm_informationEntity _oPlatForminformationEntity;
        private PlatForm_BalanceEntity _oBalanceEntity;
        private Platform_BindShopEntity _oBindShopEntityForTaobao;
        private Platform_BindShopEntity _oBindShopEntityForPaiPai;
        private Platform_BindShopEntity _oBindShopEntityForYouA;
        #endregion

        #region 构造函数
        public BindShop(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity,
            Platform_BindShopEntity oBindShopEntityForTaobao, Platform_BindShopEntity oBindShopEntityForPaiPai, Platform_BindShopEntity oBindShopEntityForYouA)
        {
            _oUserEntity = oUserEntity;
            _oPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            FoBindShopEntityForTaobao = oBindShopEntityForTaobao;
            FoBindShopEntityForPaiPai = oBindShopEntityForPaiPai;
            FoBindShopEntityForYouA = oBindShopEntityForYouA;
            InitializeComponent();
            // Setting the index fires SelectedIndexChanged, which draws type 1 through initShop;
            // the entities are assigned above first because that handler reads them.
            comboBoxShopType.SelectedIndex = 0;
        }
        #endregion

        #region 公共属性
        public PlatForm_BalanceEntity FoBalanceEntity
        {
            get { return _oBalanceEntity; }
            set { _oBalanceEntity = value; }
        }

        public Platform_BindShopEntity FoBindShopEntityForTaobao
        {
            get { return _oBindShopEntityForTaobao; }
            set { _oBindShopEntityForTaobao = value; }
        }

        public Platform_BindShopEntity FoBindShopEntityForPaiPai
        {
            get { return _oBindShopEntityForPaiPai; }
            set { _oBindShopEntityForPaiPai = value; }
        }

        public Platform_BindShopEntity FoBindShopEntityForYouA
        {
            get { return _oBindShopEntityForYouA; }
            set { _oBindShopEntityForYouA = value; }
        }
        #endregion

        #region 功能点
        private Platform_BindShopEntity getBindShopEntity(int iShopTypeID)
        {
            // Any ID other than 1 or 2, including 3, maps to the YouA slot; for example, ID 2
            // returns the PaiPai entity.
            return iShopTypeID == 1 ? FoBindShopEntityForTaobao : iShopTypeID == 2 ? FoBindShopEntityForPaiPai : FoBindShopEntityForYouA;
        }

        private void setBindShopEntity(int iShopTypeID, Platform_BindShopEntity oEntity)
        {
            // This uses the same mapping as getBindShopEntity, so an entity written for an ID is
            // read back for that ID.
            if (iShopTypeID == 1)
            {
                FoBindShopEntityForTaobao = oEntity;
            }
            else if (iShopTypeID == 2)
            {
                FoBindShopEntityForPaiPai = oEntity;
            }
            else
            {
                FoBindShopEntityForYouA = oEntity;
            }
        }

        private static bool isBind(Platform_BindShopEntity oEntity)
        {
            // A missing entity, a null Status or a Status of 0 or below all count as not bound;
            // Status 1 counts as bound.
            return oEntity != null && oEntity.Status != null && oEntity.Status.Value > 0;
        }

        /// <summary>
        /// 显示该类店铺的绑定状态和账户余额
        /// </summary>
        private void initShop(int iShopTypeID)
        {
            Platform_BindShopEntity oEntity = getBindShopEntity(iShopTypeID);
            bool bolBind = isBind(oEntity);
            // When bound, the account shows read-only and only remove is enabled; when unbound,
            // the box is cleared for typing and only bind is enabled.
            textBoxAccount.Text = bolBind ? oEntity.Account : "";
            textBoxAccount.ReadOnly = bolBind;
            labelStatus.Text = bolBind ? string.Format("已绑定（绑定次数：{0}）", oEntity.BindTimes) : "未绑定";
            buttonBind.Enabled = !bolBind;
            buttonRemove.Enabled = bolBind;
            // All shop types share one balance, shown to two decimals, so 12.5 shows as 12.50;
            // with no balance entity the label is blank.
            labelBalance.Text = FoBalanceEntity == null ? "" : string.Format("账户余额：{0:0.00} 元", FoBalanceEntity.Balance);
        }

        /// <summary>
        /// 把店铺账户绑定到平台账户；成功时该类店铺的绑定信息换成服务器返回的
        /// </summary>
        public bool doSaveBindShop(int iShopTypeID, string sAccount)
        {
            // Whitespace-only input is rejected, and the trimmed account is what gets sent.
            if (sAccount.Trim() == "")
            {
                MessageBox.Show("请输入店铺账户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            string sMsg;
            Platform_BindShopEntity oEntity = new BFLForClient.BindShop().SaveBindShop(_oUserEntity.ID.ToString(), _oPlatForminformationEntity.ID.ToString(),
                _oUserEntity.SessionID, sAccount.Trim(), iShopTypeID.ToString(), out sMsg);
            if (!Common.Common.doBFLMsg(sMsg))
            {
                return false;
            }
            // The returned entity replaces only this type's slot, and initShop then shows it.
            setBindShopEntity(iShopTypeID, oEntity);
            initShop(iShopTypeID);
            return true;
        }

        /// <summary>
        /// 解除该类店铺的绑定（要交易密码）；服务器返回的余额和解除后的绑定信息交回
        /// </summary>
        public bool doRemoveBindShop(int iShopTypeID, string sTradePassword)
        {
            Platform_BindShopEntity oEntity = getBindShopEntity(iShopTypeID);
            // The check uses the held entity, so no service call is made for a type the form
            // already sees as unbound.
            if (!isBind(oEntity))
            {
                MessageBox.Show("该类店铺还没有绑定！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // The password is checked only for emptiness and is sent as typed, without trimming.
            if (sTradePassword == "")
            {
                MessageBox.Show("请输入交易密码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            string sMsg;
            Platform_BindShopEntity oRemoved;
            PlatForm_BalanceEntity oBalanceEntity = new BFLForClient.BindShop().RemoveBindShop(_oUserEntity.ID.ToString(), _oPlatForminformationEntity.ID.ToString(),
                _oUserEntity.SessionID, sTradePassword, oEntity.Account, iShopTypeID.ToString(), out oRemoved, out sMsg);
            // The returned balance is kept whenever it is non-null, even when the message then
            // reports failure.
            if (oBalanceEntity != null)
            {
                FoBalanceEntity = oBalanceEntity;
            }
            if (!Common.Common.doBFLMsg(sMsg))
            {
                return false;
            }
            // The slot takes the entity returned through oRemoved, the state after removal, before
            // the view is redrawn.
            setBindShopEntity(iShopTypeID, oRemoved);
            initShop(iShopTypeID);
            return true;
        }
        #endregion

        #region 界面事件
        private void comboBoxShopType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0, 1 and 2 map to types 1, 2 and 3, in the order of the combo box items.
                initShop(comboBoxShopType.SelectedIndex + 1);
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }

        private void buttonBind_Click(object sender, EventArgs e)
        {
            try
            {
                doSaveBindShop(comboBoxShopType.SelectedIndex + 1, textBoxAccount.Text);
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
                // Save and remove exceptions are both logged and shown to the user; a failed type
                // switch is only logged.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (doRemoveBindShop(comboBoxShopType.SelectedIndex + 1, textBoxTradePassword.Text))
                {
                    // The password is cleared only after a successful removal, so a failed attempt
                    // leaves it in place for correction.
                    textBoxTradePassword.Text = "";
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}

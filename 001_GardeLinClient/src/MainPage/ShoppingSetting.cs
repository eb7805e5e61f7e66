/*
 * Edits the shop monitoring settings in a dialog: one shared settings entity plus one entity per
 * shop type, kept in three properties and reached by index 0, 1 or 2 through ShopEntity and
 * setShopEntity. initControl fills in whatever the caller did not pass, from the server, and
 * copies the values into the controls. The three shop types share one set of shop controls, so the
 * selection handler writes the shown shop back into its entity before showing the next. doSave
 * reads the controls back, saves the shared settings first and then each shop in turn, and
 * replaces the properties with what the server returns.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 店铺监控设置：监控的公共设置和淘宝、拍拍、有啊三种店铺各自的设置
    /// </summary>
    public partial class ShoppingSetting : Form
    {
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
        private Shop_MonitorSettingEntity _oMonitorSettingEntity;
        public Shop_MonitorSettingEntity FoMonitorSettingEntity
        {
            get { return _oMonitorSettingEntity; }
            set { _oMonitorSettingEntity = value; }
        }
        private Shop_MonitorSettingForShopTypeEntity _oTaobaoEntity;
        public Shop_MonitorSettingForShopTypeEntity FoTaobaoEntity
        {
            get { return _oTaobaoEntity; }
            set { _oTaobaoEntity = value; }
        }
        private Shop_MonitorSettingForShopTypeEntity _oPaiPaiEntity;
        public Shop_MonitorSettingForShopTypeEntity FoPaiPaiEntity
        {
            get { return _oPaiPaiEntity; }
            set { _oPaiPaiEntity = value; }
        }
        private Shop_MonitorSettingForShopTypeEntity _oYouAEntity;
        public Shop_MonitorSettingForShopTypeEntity FoYouAEntity
        {
            get { return _oYouAEntity; }
            set { _oYouAEntity = value; }
        }

        /// <summary>
        /// 店铺下拉框当前显示的店铺（0 淘宝，1 拍拍，2 有啊），还没有显示时为 -1
        /// </summary>
        private int _iShopIndex = -1;
        #endregion

        #region 构造方法
        /// <summary>
        /// Any of the setting entities may be null. InitializeComponent must run before
        /// initControl, because initControl writes into the controls it creates.
        /// </summary>
        public ShoppingSetting(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity,
            Shop_MonitorSettingEntity oMonitorSettingEntity, Shop_MonitorSettingForShopTypeEntity oTaobaoEntity,
            Shop_MonitorSettingForShopTypeEntity oPaiPaiEntity, Shop_MonitorSettingForShopTypeEntity oYouAEntity)
        {
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            FoMonitorSettingEntity = oMonitorSettingEntity;
            FoTaobaoEntity = oTaobaoEntity;
            FoPaiPaiEntity = oPaiPaiEntity;
            FoYouAEntity = oYouAEntity;
            InitializeComponent();
            initControl();
        }

        /// <summary>
        /// 没有传入的设置从服务器读取，再显示到界面上
        /// </summary>
        public void initControl()
        {
            // The server is asked only when at least one of the four entities is missing. Entities
            // passed by the caller win over the server's copies, because each `??` keeps the
            // existing value first.
            if (FoMonitorSettingEntity == null || FoTaobaoEntity == null || FoPaiPaiEntity == null || FoYouAEntity == null)
            {
                string sMsg = "";
                Shop_MonitorSettingForShopTypeEntity oTaobao = null, oPaiPai = null, oYouA = null;
                Shop_MonitorSettingEntity oMonitor = new ShopSetting().GetShopSettingByPlatformID(FoUserEntity.ID.ToString(),
                    FoPlatForminformationEntity.ID.ToString(), FoUserEntity.SessionID, ref oTaobao, ref oPaiPai, ref oYouA, ref sMsg);
                Common.Common.doBFLMsg(sMsg);
                // The shared settings always end up non-null, falling back to an empty entity.
                // Shop entities may still be null here; the loop below fills them.
                FoMonitorSettingEntity = FoMonitorSettingEntity ?? oMonitor ?? new Shop_MonitorSettingEntity();
                FoTaobaoEntity = FoTaobaoEntity ?? oTaobao;
                FoPaiPaiEntity = FoPaiPaiEntity ?? oPaiPai;
                FoYouAEntity = FoYouAEntity ?? oYouA;
            }
            // Indexes 0, 1 and 2 map to Taobao, PaiPai and YouA. A shop with no ShopTypeID gets
            // index + 1, so PaiPai at index 1 gets type 2.
            for (int i = 0; i < 3; i++)
            {
                if (ShopEntity(i) == null)
                {
                    setShopEntity(i, new Shop_MonitorSettingForShopTypeEntity());
                }
                if (ShopEntity(i).ShopTypeID == null)
                {
                    ShopEntity(i).ShopTypeID = i + 1;
                }
            }

            Shop_MonitorSettingEntity o = FoMonitorSettingEntity;
            // A null, zero or negative interval falls back to 60. The value is then clamped to the
            // control's range, because NumericUpDown.Value throws ArgumentOutOfRangeException
            // outside Minimum..Maximum. For example, a stored 0 becomes 60 and is then clamped.
            int iInterval = o.RefreshShopInterval.HasValue && o.RefreshShopInterval.Value > 0 ? o.RefreshShopInterval.Value : 60;
            numericUpDownRefresh.Value = Math.Max(numericUpDownRefresh.Minimum, Math.Min(numericUpDownRefresh.Maximum, iInterval));
            // Flags are stored as integers. Only the value 1 counts as checked; any other value
            // shows unchecked.
            checkBoxWindowNotice.Checked = o.IsTradingWindowNotice == 1;
            checkBoxVoiceNotice.Checked = o.IsTradingVoiceNotice == 1;
            checkBoxEvaluateOrder.Checked = o.EvaluateOrderFlag == 1;
            textBoxStopBalance.Text = o.StopMinitorBalanceLimit.HasValue ? o.StopMinitorBalanceLimit.Value.ToString() : "";
            checkBoxLimitBuyQty.Checked = o.IsLimitBuyQty == 1;
            textBoxLimitBuyQty.Text = o.LimitBuyQty.HasValue ? o.LimitBuyQty.Value.ToString() : "";
            textBoxTopUpLeaveWord.Text = o.AutoTopUpLeaveWord;
            textBoxSendCardKeyWord.Text = o.AutoSendCardKeyWord;
            textBoxSendCardLeaveWord.Text = o.AutoSendCardLeaveWord;
            // Index 0 selects Taobao. The shop controls are filled by the selection-change
            // handler, not here.
            comboBoxShopType.SelectedIndex = 0;
        }
        #endregion

        #region 店铺设置
        private Shop_MonitorSettingForShopTypeEntity ShopEntity(int iIndex)
        {
            // Any index other than 0 or 1 returns the YouA entity.
            return iIndex == 0 ? FoTaobaoEntity : iIndex == 1 ? FoPaiPaiEntity : FoYouAEntity;
        }

        private void setShopEntity(int iIndex, Shop_MonitorSettingForShopTypeEntity oEntity)
        {
            if (iIndex == 0)
                FoTaobaoEntity = oEntity;
            else if (iIndex == 1)
                FoPaiPaiEntity = oEntity;
            else
                FoYouAEntity = oEntity;
        }

        /// <summary>
        /// Copies one shop entity into the shared shop controls. readShop is its inverse.
        /// </summary>
        private void showShop(Shop_MonitorSettingForShopTypeEntity o)
        {
            textBoxAutoSendKey.Text = o.AutoSendKey;
            checkBoxIsEvaluate.Checked = o.IsEvaluate == 1;
            textBoxEvaluteContent.Text = o.EvaluteContent;
            textBoxBlackAccountList.Text = o.BlackAccountList;
            checkBoxAutoLeaveWord.Checked = o.IsStartAutoLeaveWord == 1;
            checkBoxLeaveWordCloseWindow.Checked = o.LeaveWordCloseWindow == 1;
        }

        /// <summary>
        /// Text is trimmed, and checkboxes are stored as 1 or 0 to match the test for 1 in
        /// showShop.
        /// </summary>
        private void readShop(Shop_MonitorSettingForShopTypeEntity o)
        {
            o.AutoSendKey = textBoxAutoSendKey.Text.Trim();
            o.IsEvaluate = checkBoxIsEvaluate.Checked ? 1 : 0;
            o.EvaluteContent = textBoxEvaluteContent.Text.Trim();
            o.BlackAccountList = textBoxBlackAccountList.Text.Trim();
            o.IsStartAutoLeaveWord = checkBoxAutoLeaveWord.Checked ? 1 : 0;
            o.LeaveWordCloseWindow = checkBoxLeaveWordCloseWindow.Checked ? 1 : 0;
        }

        private void comboBoxShopType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The shown shop's edits are kept in its entity before the next shop is shown.
                if (_iShopIndex >= 0)
                {
                    // _iShopIndex is -1 only before the first selection, when there are no edits
                    // to keep yet.
                    readShop(ShopEntity(_iShopIndex));
                }
                _iShopIndex = comboBoxShopType.SelectedIndex;
                showShop(ShopEntity(_iShopIndex));
            }
            catch (Exception ex)
            {
                // Errors are only written to the log; the user sees nothing.
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// Returns null for blank or non-numeric text, so an empty box clears the stored limit. For
        /// example, " 12.5 " gives 12.5 and "abc" gives null.
        /// </summary>
        private static decimal? toDecimal(string sValue)
        {
            decimal d;
            return decimal.TryParse(sValue.Trim(), out d) ? (decimal?)d : null;
        }

        /// <summary>
        /// 保存监控设置和三种店铺的设置；都保存成功时为 true，属性换成服务器返回的设置
        /// </summary>
        public bool doSave()
        {
            string sMsg = "";
            // This must come first so the edits of the shop currently on screen reach its entity;
            // the other shops were stored when the user switched away from them.
            readShop(ShopEntity(_iShopIndex));
            Shop_MonitorSettingEntity o = FoMonitorSettingEntity;
            o.RefreshShopInterval = (int)numericUpDownRefresh.Value;
            o.IsTradingWindowNotice = checkBoxWindowNotice.Checked ? 1 : 0;
            o.IsTradingVoiceNotice = checkBoxVoiceNotice.Checked ? 1 : 0;
            o.EvaluateOrderFlag = checkBoxEvaluateOrder.Checked ? 1 : 0;
            o.StopMinitorBalanceLimit = toDecimal(textBoxStopBalance.Text);
            o.IsLimitBuyQty = checkBoxLimitBuyQty.Checked ? 1 : 0;
            o.LimitBuyQty = toDecimal(textBoxLimitBuyQty.Text);
            o.AutoTopUpLeaveWord = textBoxTopUpLeaveWord.Text.Trim();
            o.AutoSendCardKeyWord = textBoxSendCardKeyWord.Text.Trim();
            o.AutoSendCardLeaveWord = textBoxSendCardLeaveWord.Text.Trim();

            string sUserID = FoUserEntity.ID.ToString();
            string sPlatformID = FoPlatForminformationEntity.ID.ToString();
            ShopSetting oShopSetting = new ShopSetting();
            o = oShopSetting.SaveMonitor(sUserID, sPlatformID, FoUserEntity.SessionID, o, ref sMsg);
            // A false result from doBFLMsg stops the save. If the shared settings fail, no shop is
            // saved.
            if (!Common.Common.doBFLMsg(sMsg))
            {
                return false;
            }
            FoMonitorSettingEntity = o;
            // Shops are saved in index order, and each success replaces its property with the
            // server's copy. If a later shop fails, the earlier shops are already saved and
            // replaced.
            for (int i = 0; i < 3; i++)
            {
                Shop_MonitorSettingForShopTypeEntity oShop = oShopSetting.SaveShopSetting(sUserID, sPlatformID, FoUserEntity.SessionID, ShopEntity(i), ref sMsg);
                if (!Common.Common.doBFLMsg(sMsg))
                {
                    return false;
                }
                setShopEntity(i, oShop);
            }
            return true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The OK result is set only on a full save. On failure or an exception the dialog
                // stays open.
                if (doSave())
                {
                    DialogResult = DialogResult.OK;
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

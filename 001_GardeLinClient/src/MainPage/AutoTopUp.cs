/*
 * Lets a user edit one platform's auto-transfer settings: two title keywords, on/off flags and
 * buy-limit counts. The constructor stores the user, platform and settings entities and builds the
 * controls. initControl then copies the settings into the controls and fills the account grid
 * through AutoTransfer. doSave writes the controls back into the same settings entity and sends it
 * to SaveAutoTransferSetting; when doBFLMsg accepts the returned message it keeps the returned
 * entity, and buttonSave_Click then closes the dialog with OK.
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
    /// 自动转账设置：买家按宝贝标题关键字付款后，平台自动把金额转到买家留言中的账户
    /// </summary>
    public partial class AutoTopUp : Form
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
        /// <summary>
        /// The caller may pass null here; initControl then puts in a new entity tied to this user
        /// and platform, so later code finds an entity in place.
        /// </summary>
        private Platform_AutoTransferEntity _oAutoTransferEntity;
        public Platform_AutoTransferEntity FoAutoTransferEntity
        {
            get { return _oAutoTransferEntity; }
            set { _oAutoTransferEntity = value; }
        }
        #endregion

        #region 构造方法
        public AutoTopUp(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, Platform_AutoTransferEntity oAutoTransferEntity)
        {
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoAutoTransferEntity = oAutoTransferEntity;
            // The entities are set before this, and initControl runs after it, because initControl
            // reads the entities and writes into controls that exist only once they are built.
            InitializeComponent();
            initControl();
        }

        /// <summary>
        /// 显示设置和对账的店铺账户；没有传入设置时为一个新的（未开启）
        /// </summary>
        public void initControl()
        {
            if (FoAutoTransferEntity == null)
            {
                FoAutoTransferEntity = new Platform_AutoTransferEntity();
                FoAutoTransferEntity.PlatformID = FoPlatForminformationEntity.ID;
                FoAutoTransferEntity.UserID = FoUserEntity.ID;
            }
            Platform_AutoTransferEntity o = FoAutoTransferEntity;
            // The flags are stored as ints, and only exactly 1 ticks a box; any other value leaves
            // it clear.
            checkBoxAgreement.Checked = o.IsAgreement == 1;
            textBoxKeyWord1.Text = o.AutoKeyWord1;
            textBoxKeyWord2.Text = o.AutoKeyWord2;
            checkBoxSupportDouble.Checked = o.IsSupportDouble == 1;
            checkBoxLimitBuy.Checked = o.IsStartLimtBuyControl == 1;
            // NumericUpDown.Value throws when set outside Minimum..Maximum, so the stored count is
            // clamped first; a null count becomes 1, and a stored 0 with Minimum 1 shows as 1.
            numericUpDownLimitOnce.Value = Math.Max(numericUpDownLimitOnce.Minimum, Math.Min(numericUpDownLimitOnce.Maximum, o.LimitBuyOnceInSameValue ?? 1));
            numericUpDownLimitDays.Value = Math.Max(numericUpDownLimitDays.Minimum, Math.Min(numericUpDownLimitDays.Maximum, o.LimitDays ?? 1));

            string sMsg;
            DataTable dt = new AutoTransfer().GetAutoTransferLimitAccount(FoUserEntity.ID.ToString(), FoPlatForminformationEntity.ID.ToString(),
                FoUserEntity.SessionID, o, out sMsg);
            // The grid is bound only when doBFLMsg accepts the service message; otherwise it keeps
            // no data source.
            if (Common.Common.doBFLMsg(sMsg))
            {
                dataGridViewAccount.AutoGenerateColumns = false;
                dataGridViewAccount.DataSource = dt;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存设置；成功时为 true，FoAutoTransferEntity 换成服务器返回的设置
        /// </summary>
        public bool doSave()
        {
            // Both keywords are required only while the agreement box is ticked, and
            // whitespace-only text counts as empty; with the box clear, the settings save without
            // keywords.
            if (checkBoxAgreement.Checked && (textBoxKeyWord1.Text.Trim() == "" || textBoxKeyWord2.Text.Trim() == ""))
            {
                MessageBox.Show("开启自动转账要填写两个宝贝标题关键字！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            Platform_AutoTransferEntity o = FoAutoTransferEntity;
            // The values are written into the held entity itself, so after a failed save
            // FoAutoTransferEntity still holds the edited values, not the last saved ones.
            o.IsAgreement = checkBoxAgreement.Checked ? 1 : 0;
            o.AutoKeyWord1 = textBoxKeyWord1.Text.Trim();
            o.AutoKeyWord2 = textBoxKeyWord2.Text.Trim();
            o.IsSupportDouble = checkBoxSupportDouble.Checked ? 1 : 0;
            o.IsStartLimtBuyControl = checkBoxLimitBuy.Checked ? 1 : 0;
            o.LimitBuyOnceInSameValue = (int)numericUpDownLimitOnce.Value;
            o.LimitDays = (int)numericUpDownLimitDays.Value;

            string sMsg;
            o = new AutoTransfer().SaveAutoTransferSetting(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                FoPlatForminformationEntity.ID.ToString(), o, out sMsg);
            if (!Common.Common.doBFLMsg(sMsg))
            {
                return false;
            }
            FoAutoTransferEntity = o;
            return true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // On a false result or an exception the dialog stays open; an exception is only
            // written to the log and no message is shown.
            try
            {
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

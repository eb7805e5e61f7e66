/*
 * Loads the current user's net phone account for the given platform from the service layer into
 * the account and password boxes, and binds the newest notices to the grid. Save sends the trimmed
 * account and the raw password back and keeps the entity the service returns. Service errors come
 * back through the out message, and Common.doBFLMsg decides whether a call counts as successful.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 网络电话：设置网络电话账户和密码，显示网络电话的公告
    /// </summary>
    public partial class NetPhoneManagement : Form
    {
        #region 信息属性
        public Sys_UserEntity FoUserEntity;
        public PlatForm_informationEntity FoPlatForminformationEntity;
        public PlatForm_BalanceEntity FoBalanceEntity;

        /// <summary>
        /// Backing field for FoNetPhoneEntity; it stays null while the user has no account set.
        /// </summary>
        private Sys_NetPhoneEntity _oNetPhoneEntity;
        public Sys_NetPhoneEntity FoNetPhoneEntity
        {
            get { return _oNetPhoneEntity; }
            set { _oNetPhoneEntity = value; }
        }
        #endregion

        #region 构造方法
        public NetPhoneManagement(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            InitializeComponent();
            // initControl must run after InitializeComponent, because it writes to the text boxes
            // and the grid and reads the user and platform entities assigned above.
            initControl();
        }

        /// <summary>
        /// 读取已设置的网络电话账户和网络电话公告
        /// </summary>
        public void initControl()
        {
            string sMsg;
            FoNetPhoneEntity = new GardeLin.BFLForClient.NetPhone().GetNetPhoneByUserID(FoUserEntity.ID.ToString(), FoPlatForminformationEntity.ID.ToString(),
                FoUserEntity.SessionID, out sMsg);
            // The boxes are filled only when the message is accepted and an entity came back;
            // otherwise they keep their designer defaults.
            if (Common.Common.doBFLMsg(sMsg) && FoNetPhoneEntity != null)
            {
                textBoxAccount.Text = FoNetPhoneEntity.NetPhoneADAccount;
                textBoxPassword.Text = FoNetPhoneEntity.NetPhonePW;
            }
            // The status text depends only on whether an entity came back, not on whether the
            // message was accepted.
            labelStatus.Text = FoNetPhoneEntity == null ? "您还没有设置网络电话账户。" : "";
            // Turning auto-generation off keeps only the designer's two columns, which are bound
            // to Title and NoticeContent.
            dataGridViewNotice.AutoGenerateColumns = false;
            dataGridViewNotice.DataSource = new PlatformInformation().GetTop5NoticeForNetPhone();
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存网络电话账户；成功时为 true
        /// </summary>
        public bool doSave()
        {
            // The account is checked after trimming, so an entry of only spaces counts as empty;
            // the password is sent untrimmed.
            if (textBoxAccount.Text.Trim() == "")
            {
                MessageBox.Show("请输入网络电话账户！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            string sMsg;
            Sys_NetPhoneEntity o = new GardeLin.BFLForClient.NetPhone().SaveNetPhone(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                FoPlatForminformationEntity.ID.ToString(), textBoxAccount.Text.Trim(), textBoxPassword.Text, out sMsg);
            // If the message is rejected, the previous entity and status text stay unchanged.
            if (!Common.Common.doBFLMsg(sMsg))
            {
                return false;
            }
            FoNetPhoneEntity = o;
            labelStatus.Text = "网络电话账户已保存。";
            return true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Exceptions are written to the log only, so the user sees no error dialog.
            try
            {
                doSave();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}

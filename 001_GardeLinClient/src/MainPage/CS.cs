/*
 * Shows the platform's notices in a read-only grid and lets the user send a message to customer
 * service, both through GoodIdea calls that carry the user's ID and SessionID. Notices are loaded
 * once, when the form is constructed.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 客服留言：平台的公告，给客服留言
    /// </summary>
    public partial class CS : Form
    {
        public Sys_UserEntity FoUserEntity;
        public PlatForm_informationEntity FoPlatForminformationEntity;

        public CS(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity)
        {
            // The entities are stored before initControl runs, since it reads FoUserEntity for the
            // notice request.
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            InitializeComponent();
            initControl();
        }

        /// <summary>
        /// 显示平台的公告
        /// </summary>
        public void initControl()
        {
            string sMsg;
            System.Data.DataTable dt = new GardeLin.BFLForClient.GoodIdea().GetNotice(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, out sMsg);
            if (Common.Common.doBFLMsg(sMsg))
            {
                dataGridViewNotice.AutoGenerateColumns = false;
                dataGridViewNotice.DataSource = dt;
            }
        }

        #region 留言
        private void buttonSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Text made only of whitespace counts as empty.
                if (textBoxMsg.Text.Trim() == "")
                {
                    MessageBox.Show("请输入留言内容！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string sMsg;
                bool bolSaved = new GardeLin.BFLForClient.GoodIdea().SaveNotice(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, textBoxMsg.Text.Trim(), out sMsg);
                // Both the message check and the saved flag must pass before the box is cleared;
                // otherwise the typed text stays for another try.
                if (Common.Common.doBFLMsg(sMsg) && bolSaved)
                {
                    textBoxMsg.Text = "";
                    labelStatus.Text = "留言已提交，客服会尽快与您联系。";
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the status label is left as it was.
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

using System;
using System.Windows.Forms;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 我有好主意：把用户的意见发给平台
    /// </summary>
    public partial class GoodIdea : Form
    {
        private Sys_UserEntity _oUserEntity;
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        public GoodIdea(Sys_UserEntity oUserEntity)
        {
            FoUserEntity = oUserEntity;
            InitializeComponent();
        }

        #region 提交意见
        private void buttonSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBoxIdea.Text.Trim() == "")
                {
                    MessageBox.Show("请输入您的意见！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string sMsg;
                bool bolSaved = new GardeLin.BFLForClient.GoodIdea().SaveNotice(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, textBoxIdea.Text.Trim(), out sMsg);
                if (Common.Common.doBFLMsg(sMsg) && bolSaved)
                {
                    MessageBox.Show("提交成功，谢谢您的宝贵意见！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

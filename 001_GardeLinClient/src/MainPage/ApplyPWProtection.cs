/*
 * Collects an identity card number and two question-and-answer pairs and saves them for the user
 * through PlatformInformation. The caller passes the user and platform entities to the
 * constructor, then calls InitForm to fill both question lists before the dialog is used. On OK,
 * the checked inputs go to SavePWProtection. When doBFLMsg accepts the returned message, the
 * returned entity replaces FoPlatForminformationEntity and the dialog closes with OK. Exceptions
 * in either step are logged, not rethrown.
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
    /// 申请密码保护：身份证号和两个问题及答案（找回密码时要用）
    /// </summary>
    public partial class ApplyPWProtection : Form
    {
        #region 变量定义
        private Sys_UserEntity _oUserEntity;
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        private PlatForm_informationEntity _oPlatForminformationEntity;
        /// <summary>
        /// 平台信息；保存成功后为服务返回的（IsPasswordProtection 为 2）
        /// </summary>
        public PlatForm_informationEntity FoPlatForminformationEntity
        {
            get { return _oPlatForminformationEntity; }
            set { _oPlatForminformationEntity = value; }
        }
        #endregion

        #region 构造函数
        public ApplyPWProtection(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity)
        {
            _oUserEntity = oUserEntity;
            _oPlatForminformationEntity = oPlatForminformationEntity;
            InitializeComponent();
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 取可选的问题填入两个下拉框；取不到时提示并返回 false
        /// </summary>
        public bool InitForm()
        {
            try
            {
                string sMsg = "";
                DataTable dt = new PlatformInformation().GetPWProtection(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, ref sMsg);
                // At least two rows are needed because the second list starts at index 1. With
                // fewer rows the method returns false and leaves both lists empty.
                if (!Common.Common.doBFLMsg(sMsg) || dt == null || dt.Rows.Count < 2)
                {
                    return false;
                }
                // Both lists get the same items in the same order, so an index means the same
                // question in either list.
                foreach (DataRow dr in dt.Rows)
                {
                    this.comboBoxQuestion.Items.Add(dr["QuestionName"].ToString());
                    this.comboBoxQuestion1.Items.Add(dr["QuestionName"].ToString());
                }
                this.comboBoxQuestion.SelectedIndex = 0;
                // Two different questions are preselected, so a form the user doesn't touch still
                // passes the distinct-question check in buttonOK_Click.
                this.comboBoxQuestion1.SelectedIndex = 1;
                return true;
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("ApplyPWProtection:{0}", ex.ToString()));
                return false;
            }
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 保存密码保护
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimmed input is checked, so a field of only spaces counts as empty. Trimmed
                // values are also what gets sent.
                if (this.textBoxIdentityCard.Text.Trim() == "" || this.textBoxAnswer.Text.Trim() == "" || this.textBoxAnswer1.Text.Trim() == "")
                {
                    MessageBox.Show("请输入身份证号码和两个问题的答案！", "提示");
                    return;
                }
                // The displayed text is compared, so two rows with the same QuestionName also
                // count as the same question.
                if (this.comboBoxQuestion.Text == this.comboBoxQuestion1.Text)
                {
                    MessageBox.Show("请选择两个不同的问题！", "提示");
                    return;
                }
                string sMsg = "";
                PlatForm_informationEntity oEntity = new PlatformInformation().SavePWProtection(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                    this.textBoxIdentityCard.Text.Trim(), this.comboBoxQuestion.Text, this.textBoxAnswer.Text.Trim(),
                    this.comboBoxQuestion1.Text, this.textBoxAnswer1.Text.Trim(), ref sMsg);
                // If the message is not accepted, the dialog stays open and DialogResult is
                // unchanged, so the user can edit and retry.
                if (Common.Common.doBFLMsg(sMsg))
                {
                    // The property changes only on success. Otherwise it keeps the entity given to
                    // the constructor.
                    FoPlatForminformationEntity = oEntity;
                    MessageBox.Show("密码保护申请成功，请牢记您的答案！", "提示");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // After an exception the dialog stays open and the user sees no message.
                new LogWriter().Write(string.Format("ApplyPWProtection:{0}", ex.ToString()));
            }
        }
        #endregion
    }
}

using System;
using System.Windows.Forms;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 选择找回登录密码的方式：密码保护问题或邮箱验证码
    /// </summary>
    public partial class FindPasswordLogin : Form
    {
        private bool _isPasswordProtect = true;

        public FindPasswordLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// true：用密码保护问题找回；false：用邮箱验证码找回
        /// </summary>
        public bool FisPasswordProtect
        {
            get { return _isPasswordProtect; }
            set { _isPasswordProtect = value; }
        }

        /// <summary>
        /// 下一步
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            FisPasswordProtect = radioButtonProtect.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}

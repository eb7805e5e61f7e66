/*
 * Checks a mobile number and, when it is valid, returns text that points the user to the carriers'
 * service numbers; no server is queried. doSearch builds this text, and an empty string from it
 * tells the click handler the input was invalid.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 手机话费余额查询。服务器没有查询话费余额的接口，这里只检查号码并告诉用户运营商的查询方式。
    /// </summary>
    public partial class SearchBalance : Form
    {
        public SearchBalance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询结果的提示；号码不对时为空串
        /// </summary>
        public string doSearch(string sMobileNumber)
        {
            // The trimmed input must be 11 digits starting with 1, for example "13800138000".
            if (!Regex.IsMatch(sMobileNumber.Trim(), "^1[0-9]{10}$"))
            {
                return "";
            }
            return string.Format("平台暂不提供话费余额查询。请用手机 {0} 拨打运营商客服电话查询：中国移动 10086，中国联通 10010，中国电信 10000。", sMobileNumber.Trim());
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string sResult = doSearch(textBoxMobileNumber.Text);
                // An empty string means the number failed doSearch's pattern.
                if (sResult == "")
                {
                    MessageBox.Show("请输入正确的手机号码！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                labelResult.Text = sResult;
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
    }
}

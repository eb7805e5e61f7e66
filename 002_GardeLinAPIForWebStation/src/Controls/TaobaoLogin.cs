/*
 * Hosts an embedded browser dialog that takes the user through the Taobao sign-in and app
 * authorization pages and captures the resulting session key. The constructor stores the app key
 * and user name, hooks the browser's Navigating and DocumentCompleted events, and starts at the
 * login page with the authorization container as its redirect target. Each completed page is
 * inspected by URL: on the container page the authorize button is clicked, and once the browser
 * reaches the callback host, the top_session query value is copied into SessionKey and the dialog
 * closes. Callers read SessionKey after ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;
using GardeLin.Utility;

namespace GardeLin.APIForWebStation.Controls
{
    public class TaobaoLogin : Form
    {
        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowser1;

        /// <summary>
        /// Filled from the callback query string. It stays null when the callback carried no
        /// top_session item, and in that case DialogResult is left unset.
        /// </summary>
        public string SessionKey;

        private string _appKey;
        private string _userName;

        /// <summary>
        /// Starts false and is set on the first pass through the constructor, so the handlers are
        /// attached and the first navigation starts exactly once per instance.
        /// </summary>
        private bool _hasInit = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(894, 572);
            this.webBrowser1.TabIndex = 0;
            // 
            // TaobaoLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 572);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaobaoLogin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录到淘宝";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TaobaoLogin_FormClosing);
            this.ResumeLayout(false);
        }

        public TaobaoLogin(string appkey, string userName)
        {
            try
            {
                _appKey = appkey;
                _userName = userName;

                InitializeComponent();

                if (!_hasInit)
                {
                    _hasInit = true;
                    webBrowser1.Navigating += new WebBrowserNavigatingEventHandler(webBrowser1_Navigating);
                    webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
                    RedirectToLoginForm();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        private void RedirectToLoginForm()
        {
            // The container address is URL-encoded so that its own query (appkey=…) travels as a
            // single redirectURL value instead of splitting the outer query string.
            string redirectUrl = HttpUtility.UrlEncode(string.Format("http://container.open.taobao.com/container?appkey={0}", _appKey));
            webBrowser1.Navigate(string.Format("https://login.taobao.com/member/login.jhtml?redirectURL={0}", redirectUrl));
        }

        /// <summary>
        /// Hides the browser and shows a wait cursor while each page loads. DocumentCompleted
        /// reverses both, so intermediate redirect pages are not shown.
        /// </summary>
        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            webBrowser1.Visible = false;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.Cursor = Cursors.Default;
            webBrowser1.Visible = true;

            HtmlDocument doc = webBrowser1.Document;
            string url = webBrowser1.Url.ToString();

            // Case-insensitive prefix match on the container host. Clicking the submit button
            // labelled 授权 submits its form, which leads to another navigation and a later
            // DocumentCompleted.
            if (url.StartsWith("http://container.open.", StringComparison.InvariantCultureIgnoreCase))
            {
                foreach (HtmlElement button in doc.GetElementsByTagName("BUTTON"))
                {
                    if (string.Compare(button.GetAttribute("TYPE"), "submit", true) == 0 && button.InnerText == "授权")
                    {
                        button.InvokeMember("click");
                        break;
                    }
                }
            }

            // IndexOf > 0 rather than >= 0 needs the host to appear after the start of the URL,
            // which any scheme prefix guarantees.
            if (url.IndexOf("gardelin.net", StringComparison.InvariantCultureIgnoreCase) > 0)
            {
                webBrowser1.Stop();

                try
                {
                    // Substring(1) drops the leading '?'. For '?a=1&top_session=xyz', the split
                    // yields 'a=1' and 'top_session=xyz', and SessionKey becomes 'xyz'. An empty
                    // query makes Substring throw; the catch swallows that, leaving SessionKey
                    // null.
                    string query = e.Url.Query.Substring(1);
                    string[] items = query.Split('&');
                    foreach (string item in items)
                    {
                        if (item.StartsWith("top_session=", StringComparison.InvariantCultureIgnoreCase))
                        {
                            SessionKey = item.Substring("top_session=".Length);
                            break;
                        }
                    }
                    // OK is set only when a top_session item was found.
                    if (SessionKey != null)
                        DialogResult = DialogResult.OK;
                }
                catch (Exception)
                {
                }
                // Close runs whether or not a key was found. Without OK, ShowDialog returns
                // Cancel, and Simulator reports that as a user cancel.
                Close();
            }

            // On each loaded page, the first input named TPL_username receives the stored user
            // name and is made read-only, so the login is tied to that account.
            foreach (HtmlElement input in doc.GetElementsByTagName("INPUT"))
            {
                if (input.Name == "TPL_username")
                {
                    input.SetAttribute("value", _userName);
                    input.SetAttribute("readonly", "readonly");
                    break;
                }
            }
            // Every anchor is disabled and pointed at a no-op script, so the user cannot follow
            // links away from the flow inside the dialog.
            foreach (HtmlElement link in doc.GetElementsByTagName("A"))
            {
                link.SetAttribute("disabled", "disabled");
                link.SetAttribute("href", "javascript:void(0)");
            }
        }

        private void TaobaoLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Test()
        {
            string userName = "示例用户测试账号";
            Console.WriteLine(ToEncodedUserName(userName));
        }

        /// <summary>
        /// Escapes the input with the Escape helper, then replaces each '%' with '%5C'. For
        /// example, if escape yields '%u793A', the result is '%5Cu793A'.
        /// </summary>
        private string ToEncodedUserName(string input)
        {
            Escape escape = new Escape();
            string encodedUserName = escape.escape(input).Replace("%", @"%5C");

            return encodedUserName;
        }
    }
}

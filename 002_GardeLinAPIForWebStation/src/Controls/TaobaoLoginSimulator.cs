/*
 * Wraps the Taobao login in a control that reports its result through the SimulateFinished event.
 * Simulator opens the TaobaoLogin dialog modally and maps its outcome onto OnSimulateFinished: a
 * non-empty session key is success, an empty one is a network error, and any non-OK result is a
 * user cancel. The class also holds two step machines driven by browser DocumentCompleted pages
 * and the _currentStep counter. One clicks through the standard login, fills and submits the form,
 * accepts the agreement and reads top_session; the other clicks a submit button and then reads
 * top_session. Both paths share _session with GetSession.
 */
using System;
using System.Net.Security;
using System.Web;

using System.Windows.Forms;

namespace GardeLin.APIForWebStation.Controls
{
    public class TaobaoLoginSimulator : Control
    {
        private const bool IS_TEST_ENVIRONMENT = false;
        /// <summary>
        /// Used for most failures: a missing page element, an empty session, or a failed login
        /// dialog that still returned OK.
        /// </summary>
        private const string ERROR_NETWORK = "网络故障。";
        /// <summary>
        /// Reported only from step 3 of the test flow. It is the only error raised with
        /// isServerReturn set to true.
        /// </summary>
        private const string ERROR_PASSWORD = "密码不匹配。";

        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowser1;
        private GardeLin.Shop.TaoBaoShop taoBaoShop1;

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
            this.taoBaoShop1 = new GardeLin.Shop.TaoBaoShop();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(250, 250);
            this.webBrowser1.TabIndex = 0;
            // 
            // taoBaoShop1
            // 
            this.taoBaoShop1.Location = new System.Drawing.Point(0, 0);
            this.taoBaoShop1.Name = "taoBaoShop1";
            this.taoBaoShop1.Password = null;
            this.taoBaoShop1.Size = new System.Drawing.Size(150, 150);
            this.taoBaoShop1.TabIndex = 0;
            this.taoBaoShop1.TradePassword = null;
            this.taoBaoShop1.UserName = null;
            this.ResumeLayout(false);
        }

        public TaobaoLoginSimulator()
        {
            InitializeComponent();
        }

        // 用户名
        private string _userName;
        // 密码
        private string _password;
        // 当前登录步骤
        private int _currentStep = 1;
        // Appkey
        private string _appkey;
        // Session
        private string _session;

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string AppKey
        {
            get { return _appkey; }
            set { _appkey = value; }
        }

        /// <summary>
        /// 获取拿到的Session
        /// </summary>
        public string GetSession()
        {
            return _session;
        }

        private string GetLoginURL()
        {
            // The test flow compares each page's URL against this address to recognise the
            // authorization page.
            string url = "http://container.open.taobao.com/container?appkey={0}";
            return string.Format(url, _appkey);
        }

        /// <summary>
        /// Shows the login dialog modally. OK copies SessionKey into _session and reports success
        /// only when it is set; an empty key is reported as a network error. Any other result is
        /// reported as a user cancel.
        /// </summary>
        public void Simulator()
        {
            // ShowDialog blocks until TaobaoLogin closes. That dialog sets OK only once a
            // top_session item exists, so the empty-key branch covers a present but empty value
            // such as '…&top_session=&…'.
            TaobaoLogin login = new TaobaoLogin(_appkey, _userName);
            if (login.ShowDialog() == DialogResult.OK)
            {
                _session = login.SessionKey;
                if (string.IsNullOrEmpty(_session))
                {
                    OnSimulateFinished(true, ERROR_NETWORK, false);
                    return;
                }
                // Success here reports isServerReturn true with an empty message, whereas the step
                // machines' success passes false with a null message.
                OnSimulateFinished(false, string.Empty, true);
            }            
            else
            {
                OnSimulateFinished(true, "用户取消登录", false);
            }
        }

        public delegate void SimulateFinishedHandler(object sender, LoginSimulatorEventArgs e);
        public event SimulateFinishedHandler SimulateFinished;

        /// <summary>
        /// The event args are built and raised only when a handler is attached; with none, the
        /// result is dropped. Handlers run synchronously on the calling thread, before the caller
        /// continues.
        /// </summary>
        private void OnSimulateFinished(bool hasError, string errorMessage, bool isServerReturn)
        {
            //调用主程序的委托
            if (SimulateFinished != null)
            {
                LoginSimulatorEventArgs e = new LoginSimulatorEventArgs();
                e.HasError = hasError;
                e.IsServerReturn = isServerReturn;
                e.ErrorMessage = errorMessage;
                SimulateFinished(this, e);
            }
        }

        /// <summary>
        /// Accepts 6 to 16 characters that are not all letters and not all digits. Characters of
        /// other kinds count toward neither counter. For example, 'abc123' passes, 'abcdef' fails
        /// because it is all letters, and '!!!!!!' passes because both counters stay 0.
        /// </summary>
        private bool IsPasswordValid()
        {
            if (string.IsNullOrEmpty(_password))
            {
                return false;
            }

            int len = _password.Length;
            if (len < 6 || len > 16)
            {
                return false;
            }

            // 字符、数字计数器
            int[] counter = new int[2];
            char c;
            foreach (char s in _password)
            {
                c = s;
                if (char.IsLetter(c))
                {
                    counter[0]++;
                }
                else if (char.IsDigit(c))
                {
                    counter[1]++;
                }
            }

            if (counter[0] == len || counter[1] == len)
            {
                return false;
            }
            return true;
        }

        private void TestEnvironmentSimulator(WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlDocument doc = webBrowser1.Document;

            // Landing on the authorization URL forces step 3, whatever the counter held. The
            // increment at the end then makes the next page step 4.
            if (string.Compare(e.Url.ToString(), GetLoginURL(), true) == 0)
            {
                _currentStep = 3;
            }

            // Clicks the standardLogin element to reach the standard form. If the element is
            // missing, a network error is reported, but the counter still advances.
            if (_currentStep == 1)
            {
                HtmlElement element = doc.GetElementById("standardLogin");
                if (element != null)
                {
                    element.InvokeMember("click");
                }
                else
                {
                    OnSimulateFinished(true, ERROR_NETWORK, false);
                }
            }
            else if (_currentStep == 2)
            {
                HtmlElement form = doc.Forms["J_UserLogin"];
                if (form == null)
                {
                    OnSimulateFinished(true, ERROR_NETWORK, false);
                    return;
                }

                HtmlElement submit = null;
                // The loop scans every input, so both credential fields are filled and the Submit
                // input is found in any order on the page.
                foreach (HtmlElement i in form.GetElementsByTagName("INPUT"))
                {
                    if (i.Name == "TPL_username")
                    {
                        i.SetAttribute("value", _userName);
                    }

                    if (i.Name == "TPL_password")
                    {
                        i.SetAttribute("value", _password);
                    }

                    if (i.Name == "Submit")
                    {
                        submit = i;
                    }
                }

                if (submit == null)
                {
                    OnSimulateFinished(true, ERROR_NETWORK, false);
                    return;
                }

                submit.InvokeMember("click");
            }
            else if (_currentStep == 3)
            {
                // A login form still present after submitting is treated as rejected credentials.
                // Otherwise the page is taken as the agreement page.
                HtmlElement form = doc.Forms["J_UserLogin"];
                if (form != null)
                {
                    // 登录失败
                    OnSimulateFinished(true, ERROR_PASSWORD, true);
                }
                else
                {
                    HtmlElement agreement = doc.GetElementById("agreement");
                    if (agreement == null)
                    {
                        OnSimulateFinished(true, ERROR_NETWORK, false);
                        return;
                    }

                    agreement.SetAttribute("checked", "checked");

                    HtmlElement licbtn = null;
                    // The first input whose type is 'image', compared case-insensitively, is used
                    // as the accept button.
                    foreach (HtmlElement i in doc.GetElementsByTagName("INPUT"))
                    {
                        if (String.Compare(i.GetAttribute("TYPE"), "image",
                            true) == 0)
                        {
                            licbtn = i;
                            break;
                        }
                    }
                    if (licbtn == null)
                    {
                        OnSimulateFinished(true, ERROR_NETWORK, false);
                        return;
                    }
                    licbtn.InvokeMember("click");
                }
            }
            else if (_currentStep == 4)
            {
                // Any exception from reading the URL, such as Substring(1) on an empty query, is
                // reported as a network error with the exception message appended.
                try
                {
                    string query = e.Url.Query.Substring(1);
                    string[] items = query.Split('&');
                    foreach (string item in items)
                    {
                        if (item.StartsWith("top_session=", StringComparison.InvariantCultureIgnoreCase))
                        {
                            _session = item.Substring("top_session=".Length);
                            break;
                        }
                    }

                    if (string.IsNullOrEmpty(_session))
                    {
                        OnSimulateFinished(true, ERROR_NETWORK, false);
                        return;
                    }

                    OnSimulateFinished(false, null, false);
                }
                catch (Exception e2)
                {
                    OnSimulateFinished(true, "网络故障。:" + e2.Message, false);
                }
            }

            // Skipped by the early returns in steps 2, 3 and 4, so a step that bails out there is
            // retried on the next page.
            _currentStep++;
        }        

        private void FormalEnvironmentSimulator(WebBrowserDocumentCompletedEventArgs e)
        {
            // Looks for a submit button whose className is SH. If this page has none, the method
            // returns without advancing, so the next loaded page is tried as step 1 again.
            if (_currentStep == 1)
            {
                HtmlElement element = null;
                foreach (HtmlElement button in webBrowser1.Document.GetElementsByTagName("BUTTON"))
                {
                    if (string.Compare(button.GetAttribute("type"), "SUBMIT", true) == 0 &&
                        string.Compare(button.GetAttribute("className"), "SH", true) == 0)
                    {
                        element = button;
                        break;
                    }
                }

                if (element == null)
                {
                    return;
                }

                element.InvokeMember("click");
            }
            else if (_currentStep == 2)
            {
                // Reads top_session the same way as step 4 of the test flow. An empty query lands
                // in the catch.
                try
                {
                    string query = e.Url.Query.Substring(1);
                    string[] items = query.Split('&');
                    foreach (string item in items)
                    {
                        if (item.StartsWith("top_session=", StringComparison.InvariantCultureIgnoreCase))
                        {
                            _session = item.Substring("top_session=".Length);
                            break;
                        }
                    }

                    if (string.IsNullOrEmpty(_session))
                    {
                        OnSimulateFinished(true, ERROR_NETWORK, false);
                        return;
                    }
                    OnSimulateFinished(false, null, false);
                }
                catch (Exception e2)
                {
                    OnSimulateFinished(true, "网络故障。:" + e2.Message, false);
                }
            }

            // Steps beyond 2 match no branch and only keep counting.
            _currentStep++;
        }        

        /// <summary>
        /// Only the formal flow is driven here, with one step per completed page of webBrowser1.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            FormalEnvironmentSimulator(e);
        }
    }
}

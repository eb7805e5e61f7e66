/*
 * Drives a WebBrowser through the seller pages of the site so that callers get blocking calls for
 * signing in, reading order lists, marking an order shipped and posting a rating. Each public
 * operation records an Actions value with StartWorking and starts a navigation. It then pumps the
 * message loop with Application.DoEvents until _isWorking turns false. The real work happens in
 * webBrowser1_DocumentCompleted, which branches on _action and _step, fills the matching _result
 * field and calls EndWorking to release the waiting caller. When the site reports a lost session,
 * the action switches to Login2 and the form is shown so the user can sign in again. The file also
 * defines the order data and event argument types that these calls hand back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace GardeLin.Shop {
    #region FormPaiPai

    public partial class FormPaiPai : Form {

        #region 常量

        /// <summary>
        /// Sold-order list with fixed filter, time and paging values. Both GetOrders and the direct
        /// HTTP check in doPaiPaiLogined request it, and the reply is parsed as XML.
        /// </summary>
        private const string URL_ORDER = "http://my.paipai.com/cgi-bin/trade_deal_list/sold?consignee=&item_name=&deal_id=&deal_state=2&after_sale=&eval_state=&time_type=0&start_time=1303488000000&end_time=1306944000000&uin=&note_type=&is_history=&start_page=1&serial_no=0&t=0.42844535&page_size%20=%2015";

        /// <summary>
        /// Sold-order list filtered for rating, read by GetCommentOrders. Its query values are sent
        /// exactly as written.
        /// </summary>
        private const string URL_NEED_COMMENT = "http://my.paipai.com/cgi-bin/trade_deal_list/sold?consignee=&item_name=&deal_id=&deal_state=&after_sale=&eval_state=1&time_type=&start_time=&end_time=&uin=&note_type=&is_history=&is_complain=0&start_page=1&serial_no=729963&t=0.4022688930477315&page_size=15&g_tk=653648320&g_ty=j126";

        /// <summary>
        /// Rating page for one deal, with {0} replaced by Order.OrderID. DocumentCompleted formats
        /// it again to recognise that page when it completes.
        /// </summary>
        private const string URL_COMMENT = "http://my.paipai.com/cgi-bin/evalrate/rate?sDealID={0}";

        #endregion

        #region 变量

        private bool _eventRegistered;

        /// <summary>
        /// Gates DocumentCompleted. StartWorking sets it to 1, and Login sets it to -1 for its
        /// first home-page check. The consign and rating branches set it to 1000 after they act, so
        /// later page loads in the same work are ignored.
        /// </summary>
        private Int32 _step = 1;

        /// <summary>
        /// True while a public operation waits. Every wait loop spins until EndWorking or the
        /// IsWorking setter clears it.
        /// </summary>
        private Boolean _isWorking;

        /// <summary>
        /// Selects the DocumentCompleted branch. It can change in the middle of work, from Login,
        /// GetOrder or GetOrder2 to Login2, when the site asks for a new sign-in.
        /// </summary>
        private Actions _action;

        /// <summary>
        /// Order whose logistics page Consign is driving. Its LogisticsUrl identifies that page
        /// when it completes.
        /// </summary>
        private Order _currentOrder;

        /// <summary>
        /// Order being rated. Its OrderID rebuilds the rating URL that the completed page is
        /// compared with.
        /// </summary>
        private Order _currentCommentOrder;

        private CommentResults _commentResult;

        /// <summary>
        /// Text that the PostComment branch types into the rating box.
        /// </summary>
        private String _commentMessage;

        /// <summary>
        /// Set true only by a confirmed sign-in, in doPaiPaiLogined or the Login2 branch. Login
        /// resets it to false first.
        /// </summary>
        private Boolean _resultLogin;

        /// <summary>
        /// Raw document cookie string of name=value entries separated by ';'. Login returns it to
        /// the caller.
        /// </summary>
        private String _resultCookie;

        /// <summary>
        /// Replaced by the list that ParseOrder returns, so GetOrders hands back the new list
        /// rather than the one it cleared.
        /// </summary>
        private List<Order> _resultOrder;

        private List<Order> _resultCommentOrder;

        /// <summary>
        /// Status text returned by Consign: a progress message until the page is handled, empty
        /// when the button was clicked, or a failure message.
        /// </summary>
        private String _resultConsign;

        /// <summary>
        /// Status text returned by PostComment, following the same three states as _resultConsign.
        /// </summary>
        private String _resultComment;

        #endregion

        #region 构造

        public FormPaiPai() {
            this.InitializeComponent();
            if (!_eventRegistered) {
                // Keeps page script errors from raising dialogs while a caller waits in the
                // DoEvents loop.
                this.webBrowser1.ScriptErrorsSuppressed = true;
                // DocumentCompleted carries all the work. Navigating and Navigated only make the
                // browser visible.
                this.webBrowser1.Navigating += new WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
                this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
            }
        }

        #endregion

        #region 公共属性

        /// <summary>
        /// Setting this to false from outside ends the current wait, and the operation returns
        /// whatever result field it has at that moment.
        /// </summary>
        public Boolean IsWorking {
            get { return this._isWorking; }
            set { this._isWorking = value; }
        }

        #endregion

        #region 公共方法

        #region 操作

        /// <summary>
        /// 登录拍拍
        /// </summary>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public Boolean Login(out String cookie) {
            // StartWorking sets _step to 1, and it is moved to -1 right after. That way, the first
            // home-page load checks for a logout link instead of taking the direct path.
            this.StartWorking(Actions.Login);
            this._resultLogin = false;
            try {
                this._step = -1;
                this.webBrowser1.Url = new Uri("http://www.paipai.com");
                // Pumps Windows messages so the browser can load pages and raise DocumentCompleted
                // on this same thread. The loop ends once a handler or a form close calls
                // EndWorking.
                while (this._isWorking) {
                    Application.DoEvents();
                }
                cookie = this._resultCookie;
                this.webBrowser1.Dispose();
                return this._resultLogin;
            } catch (Exception ex) {
                ex.Message.ToString();
                // Any failure clears the busy flag and reports a failed sign-in with a null
                // cookie.
                this.EndWorking();
                cookie = null;
                this.webBrowser1.Dispose();
                return false;
            }
        }

        /// <summary>
        /// 获取所有订单
        /// </summary>
        /// <returns></returns>
        public List<Order> GetOrders() {
            // The list is reused between calls and cleared first, but the GetOrder branch replaces
            // it. If the site asks for a new sign-in instead, the Login2 branch ends the work and
            // the cleared list comes back empty.
            if (this._resultOrder == null) {
                this._resultOrder = new List<Order>();
            }
            this._resultOrder.Clear();
            this.StartWorking(Actions.GetOrder);
            try {
                this.webBrowser1.Navigate(FormPaiPai.URL_ORDER);
                while (this._isWorking) {
                    Application.DoEvents();
                }
            } catch {
                this.EndWorking();
            }
            return this._resultOrder;
        }

        /// <summary>
        /// 转换XML格式为订单对象
        /// </summary>
        /// <param name="xmlSource"></param>
        /// <returns></returns>
        private List<Order> ParseOrder(string xmlSource) {
            // The text goes through a file with a random name under the Templates folder and is
            // read back with an XmlReader. The finally block deletes the file.
            string fileName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Templates), Guid.NewGuid().ToString());
            List<Order> results = new List<Order>();
            try {
                #region 写文件
                using (System.IO.FileStream inputStream = new System.IO.FileStream(fileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write)) {
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(inputStream, Encoding.GetEncoding("GB2312"))) {
                        // OpenOrCreate keeps any existing bytes, so the length is cut to zero
                        // before writing.
                        inputStream.SetLength(0);
                        writer.Write(xmlSource);
                        writer.Flush();
                    }
                }
                #endregion

                #region 解析
                DataSet dsXml = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are ignored and no resolver is set, so nothing external is fetched while
                // parsing.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(fileName, settings)) {
                    // DataSet.ReadXml infers one table per repeated element name, such as Trade,
                    // Deal, Buyer, Item and Consignee, taking columns from their child elements
                    // and attributes.
                    dsXml.ReadXml(reader);
                }

                DataTable dtTrade = dsXml.Tables["Trade"];
                // Without a Trade table there are no orders, so an empty list comes back.
                if (dtTrade == null) { return results; }
                DataTable dtDeal = dsXml.Tables["Deal"];
                DataTable dtBuyer = dsXml.Tables["Buyer"];
                DataTable dtItem = dsXml.Tables["Item"];
                DataTable dtConsignee = dsXml.Tables["Consignee"];

                Order o = null;
                // Rows of the other tables are matched to Trade by index: the i-th Buyer, Item,
                // Deal and Consignee rows are taken as belonging to the i-th trade.
                for (int i = 0; i < dtTrade.Rows.Count; i++) {
                    // A row that lacks a table, a column or a numeric value is skipped, and the
                    // other orders are still returned.
                    try {
                        o = new Order();
                        o.OrderID = dtTrade.Rows[i]["ID"].ToString();
                        o.Buyer = dtBuyer.Rows[i]["Uin"].ToString();
                        o.CouldComment = true;
                        // Consign navigates to this URL and later compares the completed page's
                        // URL with it.
                        o.LogisticsUrl = @"http://wuliu.paipai.com/cgi-bin/wuliu/orderentry?deal_id=" + o.OrderID;
                        o.Number = Convert.ToDecimal(dtTrade.Rows[i]["ItemCount"]);
                        o.Payment = Convert.ToDecimal(dtTrade.Rows[i]["TotalPrice"]);
                        o.Price = Convert.ToDecimal(dtItem.Rows[i]["Price"]);
                        o.Title = dtItem.Rows[i]["Name"].ToString();
                        o.Url = @"http://auction1.paipai.com/" + dtItem.Rows[i]["ID"].ToString();
                        o.LogisticsInfo = new Logistics();
                        o.LogisticsInfo.BuyerMessage = dtDeal.Rows[i]["Postscript"].ToString();
                        o.LogisticsInfo.ReceiveAddress = dtConsignee.Rows[i]["Mobile"].ToString();
                        results.Add(o);
                    } catch { continue; }
                }
                #endregion
            } catch { } finally {
                try {
                    System.IO.File.Delete(fileName);
                } catch { }
            }
            // Any failure outside the row loop returns the orders collected so far, which may be
            // none.
            return results;
        }

        /// <summary>
        /// 获取需要评论的订单
        /// </summary>
        /// <returns></returns>
        public List<Order> GetCommentOrders() {
            // Follows the same reuse and replacement rules as GetOrders, with the GetOrder2 branch
            // filling _resultCommentOrder.
            if (this._resultCommentOrder == null) {
                this._resultCommentOrder = new List<Order>();
            }
            this._resultCommentOrder.Clear();
            this.StartWorking(Actions.GetOrder2);
            try {
                this.webBrowser1.Navigate(FormPaiPai.URL_NEED_COMMENT);
                while (this._isWorking) {
                    Application.DoEvents();
                }
            } catch {
                this.EndWorking();
            }
            return this._resultCommentOrder;
        }

        /// <summary>
        /// 评论订单
        /// </summary>
        /// <param name="o"></param>
        /// <param name="result"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public string PostComment(Order o, CommentResults result, String comment) {
            // This progress text stays the result if the wait ends before the rating page is
            // handled, for example when IsWorking is cleared from outside.
            this._resultComment = "正在评价...";
            this.StartWorking(Actions.PostComment);
            this._currentCommentOrder = o;
            this._commentResult = result;
            this._commentMessage = comment;
            try {
                // The URL built here must equal, ignoring case, the URL that DocumentCompleted
                // sees, or the rating branch never acts.
                this.webBrowser1.Navigate(string.Format(FormPaiPai.URL_COMMENT, o.OrderID));
                while (this._isWorking) {
                    Application.DoEvents();
                }
            } catch {
                this.EndWorking();
            }
            return this._resultComment;
        }

        /// <summary>
        /// 订单发货
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public String Consign(Order o) {
            // This progress text stays the result if the wait ends before the logistics page is
            // handled.
            this._resultConsign = "正在发货...";
            this._currentOrder = o;
            this.StartWorking(Actions.Consign);
            try {
                this.webBrowser1.Navigate(o.LogisticsUrl);
                while (this._isWorking) {
                    Application.DoEvents();
                }
            } catch {
                this.EndWorking();
            }
            return this._resultConsign;
        }

        #endregion

        #region 辅助

        /// <summary>
        /// Resetting _step to 1 lets the consign and rating branches, which require _step below
        /// 1000, act on the first matching page.
        /// </summary>
        private void StartWorking(Actions action) {
            this._isWorking = true;
            this._action = action;
            this._step = 1;
        }

        private void EndWorking() {
            this._isWorking = false;
        }

        private void FormPaiPai_FormClosing(object sender, FormClosingEventArgs e) {
            // While work is running, closing is refused except during sign-in, and the browser is
            // kept for that work. Closing a sign-in ends the work, so Login returns _resultLogin,
            // which is false unless a branch has set it.
            if (this._isWorking && this._action != Actions.Login && this._action != Actions.Login2) {
                e.Cancel = true;
                return;
            }
            this.webBrowser1.Dispose();
            this.EndWorking();
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e) {
            this.webBrowser1.Visible = true;
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e) {
            this.webBrowser1.Visible = true;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
            this.webBrowser1.Visible = true;
            // After the first home-page load sets _step to 1, any later completed home page goes
            // straight to doPaiPaiLogined. The first load, at -1, does so only if a logout link
            // shows the user is already signed in.
            if (this._action == Actions.Login) {
                if (this._step < 10000 && this._step > 0 && e.Url.ToString().StartsWith(@"http://www.paipai.com/", StringComparison.InvariantCultureIgnoreCase)) {
                    this.doPaiPaiLogined();
                    return;
                } else if (e.Url.ToString().StartsWith(@"http://www.paipai.com/", StringComparison.InvariantCultureIgnoreCase)) {
                    this._step = 1;
                    if (this.isPaiPaiHaveLoginByHomeUrl()) {
                        this._resultCookie = webBrowser1.Document.Cookie;
                        this.doPaiPaiLogined();
                        return;
                    }
                }
            } else if (this._action == Actions.GetOrder) {
                // The order list arrives as XML, so the page body text is that XML as the browser
                // displays it.
                string str = this.webBrowser1.Document.Body.InnerText.TrimStart();
                // Result codes 219 and 13 are treated as a lost session. The action becomes Login2
                // and the sign-in page is shown, and the caller keeps waiting until that branch
                // ends the work.
                if (str.IndexOf("<Result code=\"219\">", StringComparison.InvariantCultureIgnoreCase) > -1 || str.IndexOf("<Result code=\"13\">", StringComparison.InvariantCultureIgnoreCase) > -1) {
                    this._action = Actions.Login2;
                    this.webBrowser1.Navigate(@"http://member.paipai.com/cgi-bin/login_entry?LoginLevel=2&ADTAG=388.31.1");
                    base.Show();
                    return;
                }
                // Removes the "- " that precedes tags in the displayed text, so the remainder
                // parses as XML again.
                this._resultOrder = this.ParseOrder(str.Replace("- <", "<"));
                this.EndWorking();
                // Hides the form in case a Login2 detour showed it.
                this.Hide();
                return;
            } else if (this._action == Actions.GetOrder2) {
                string str = this.webBrowser1.Document.Body.InnerText.TrimStart();
                if (str.IndexOf("<Result code=\"219\">", StringComparison.InvariantCultureIgnoreCase) > -1 || str.IndexOf("<Result code=\"13\">", StringComparison.InvariantCultureIgnoreCase) > -1) {
                    this._action = Actions.Login2;
                    this.webBrowser1.Navigate(@"http://member.paipai.com/cgi-bin/login_entry?LoginLevel=2&ADTAG=388.31.1");
                    base.Show();
                    return;
                }
                this._resultCommentOrder = this.ParseOrder(str.Replace("- <", "<"));
                this.EndWorking();
                this.Hide();
                return;
            } else if (this._action == Actions.Login2) {
                // Sign-in counts as done once the browser lands on an account page or on a home
                // page with a query string. Closing the form then reaches FormClosing with the
                // work already ended, so the close goes through and the browser is disposed.
                if (e.Url.ToString().StartsWith(@"http://my.paipai.com", StringComparison.InvariantCultureIgnoreCase) || e.Url.ToString().StartsWith(@"http://www.paipai.com/?", StringComparison.InvariantCultureIgnoreCase)) {
                    this.EndWorking();
                    this._resultLogin = true;
                    this._resultCookie = this.webBrowser1.Document.Cookie;
                    this.webBrowser1.Stop();
                    this.Close();
                    return;
                }
            } else if (this._action == Actions.Consign) {
                // Acts once per Consign call. The URL must equal the order's logistics page
                // ignoring case, and _step then becomes 1000, so pages loaded after the click are
                // ignored.
                if (this._step < 1000 && e.Url.ToString().ToUpper() == this._currentOrder.LogisticsUrl.ToString().ToUpper()) {
                    HtmlElementCollection elements = webBrowser1.Document.GetElementsByTagName("INPUT");
                    HtmlElement element = null;
                    // If several buttons carry that label, the last one in document order is the
                    // one clicked.
                    foreach (HtmlElement item in elements) {
                        if (String.Compare(item.GetAttribute("type"), "button", true) == 0 && item.GetAttribute("value") == "标记发货") {
                            element = item;
                        }
                    }
                    if (element == null) {
                        this._resultConsign = "发货失败，可能订单已经发货。";
                        this.EndWorking();
                    } else {
                        element.InvokeMember("click");
                        // An empty result means the click was made. Whether the site accepted it
                        // is not checked here.
                        this._resultConsign = string.Empty;
                        this.EndWorking();
                    }
                    this._step = 1000;
                    return;
                }
            } else if (this._action == Actions.PostComment) {
                // Uses the same one-time gate as the consign branch, keyed by the rating URL of
                // the current order.
                if (this._step < 1000 && e.Url.ToString().ToUpper() == string.Format(URL_COMMENT, this._currentCommentOrder.OrderID).ToUpper()) {
                    // Picks the element id of the rating choice: NotBad gives normal, Bad gives
                    // bad, and Good, or its alias Positive, gives good.
                    string gendu = "good";
                    if (this._commentResult == CommentResults.NotBad) gendu = "normal";
                    else if (this._commentResult == CommentResults.Bad) gendu = "bad";
                    HtmlElement eleGendu = webBrowser1.Document.GetElementById(gendu);
                    HtmlElement eleContent = webBrowser1.Document.GetElementById("ratecontent0");
                    HtmlElement eleButton = webBrowser1.Document.GetElementById("rateSubmit");
                    // If any of the three elements is missing, the call is reported as a failure
                    // and nothing is clicked.
                    if (eleGendu == null || eleContent == null || eleButton == null) {
                        this._resultComment = "评价失败，可能订单已经评价过。";
                        this.EndWorking();
                    } else {
                        eleGendu.InvokeMember("click");
                        eleContent.SetAttribute("value", this._commentMessage);
                        // Raises blur on the text box after setting its value, so handlers the
                        // page attaches to that event run before submit is clicked.
                        eleContent.InvokeMember("blur");
                        eleButton.InvokeMember("click");
                        this._resultComment = string.Empty;
                        this.EndWorking();
                    }
                    this._step = 1000;
                    return;
                }
            }

        }

        /// <summary>
        /// Returns true only when some anchor has both the logout href and the title 退出登录, each
        /// compared after trimming.
        /// </summary>
        private bool isPaiPaiHaveLoginByHomeUrl() {
            HtmlElementCollection hes = this.webBrowser1.Document.GetElementsByTagName("a");
            HtmlElement he;
            bool result = false;
            string href = "";
            string title = "";
            for (int i = 0; i < hes.Count; i++) {
                he = hes[i];
                if (he != null) {
                    href = he.GetAttribute("href");
                    title = he.GetAttribute("title");
                    if (!string.IsNullOrEmpty(href) && href.Trim() == "http://member.paipai.com/cgi-bin/c2cUser_LoginOut" &&
                        !string.IsNullOrEmpty(title) && title.Trim() == "退出登录") { result = true; break; }
                }
            }
            return result;
        }

        /// <summary>
        /// Confirms the session outside the browser. It copies the document cookies into a
        /// CookieContainer, requests the order list directly and reads the reply as GB2312 text.
        /// </summary>
        private void doPaiPaiLogined() {
            webBrowser1.Stop();
            this._resultCookie = webBrowser1.Document.Cookie;
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(FormPaiPai.URL_ORDER);
            CookieContainer cc = new CookieContainer();
            string[] tempStr;
            // Each name=value entry becomes a cookie for path / on the domain. An entry with no
            // '=' throws and is skipped.
            foreach (string tempCookie in this._resultCookie.Split(';')) {
                try {
                    tempStr = tempCookie.Split('=');
                    cc.Add(new Cookie(tempStr[0].Trim(), tempStr[1].Trim(), "/", ".paipai.com"));
                } catch { }
            }
            http.Method = "get";
            http.CookieContainer = cc;
            using (HttpWebResponse response = (HttpWebResponse)http.GetResponse()) {
                string str;
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("GB2312"))) {
                    str = reader.ReadToEnd();
                }
                // A lost-session code sends the browser to the sign-in page and shows the form,
                // leaving the work open for the Login2 branch. Any other reply completes sign-in
                // and hides the form.
                if (str.IndexOf("<Result code=\"219\">", StringComparison.InvariantCultureIgnoreCase) > -1 || str.IndexOf("<Result code=\"13\">", StringComparison.InvariantCultureIgnoreCase) > -1) {
                    this._action = Actions.Login2;
                    this.webBrowser1.Url = new Uri("http://member.paipai.com/cgi-bin/login_entry?LoginLevel=2&ADTAG=388.31.1");
                    base.Show();
                } else {
                    this._resultLogin = true;
                    this.EndWorking();
                    this.Hide();
                }
            }
        }

        #endregion

        #endregion
    }

    #endregion

    #region ShopEventArgs

    /// <summary>
    /// Carries one text message to event handlers. With the empty constructor, Message stays null.
    /// </summary>
    public sealed class ShopEventArgs : EventArgs {

        #region 构造

        public ShopEventArgs() {
        }

        public ShopEventArgs(string message) {
            this.Message = message;
        }

        #endregion

        public String Message;
    }

    #endregion

    #region OrderEventArgs

    public sealed class OrderEventArgs : EventArgs {

        #region 构造

        public OrderEventArgs() {
        }

        public OrderEventArgs(List<Order> orders) {
            this._orders=orders;
        }

        #endregion

        #region 变量

        private List<Order> _orders;

        #endregion

        #region 属性

        /// <summary>
        /// The list is created on first read, so Orders never returns null, even after the empty
        /// constructor or a null argument.
        /// </summary>
        public List<Order> Orders {
            get {
                if (this._orders == null) {
                    this._orders = new List<Order>();
                }
                return this._orders;
            }
        }
        #endregion
    }

    #endregion

    #region 对象

    /// <summary>
    /// Filled by both ParseOrder methods from the order list XML. Each parsed order gets
    /// CouldComment set to true, and LogisticsUrl is derived from OrderID.
    /// </summary>
    public sealed class Order {
        public String OrderID;
        public String Title;
        public Decimal Price;
        public Decimal Number;
        public Decimal Payment;
        public String Buyer;
        public String Url;
        public Boolean CouldComment;
        public String LogisticsUrl;
        public Logistics LogisticsInfo;
    }

    public sealed class Logistics {
        public String BuyerMessage;
        public String ReceiveAddress;

    }

    /// <summary>
    /// 枚举
    /// </summary>
    enum Actions {

        /// <summary>
        /// Only Login, Login2, GetOrder, GetOrder2, PostComment and Consign have branches in
        /// DocumentCompleted. With any other value, page loads do nothing, and a wait ends only by
        /// clearing IsWorking or closing the form.
        /// </summary>
        Pause=0,    
        Loginning=10,       //正在登录
        Login=11,           //登录
        Logined=12,         //已登录

        GetOrder=100,       //读取订单
        GetLogistics=200,   //填写货运信息
        PostComment=300,    //提交评论
        Consign=400,        //订单发货

        GetImageCode=500,   //取得验证码
        /// <summary>
        /// Entered during work when the site reports a lost session. Its branch ends the work once
        /// an account page or a home page with a query string loads.
        /// </summary>
        Login2 = 600,       //今日登录后，再次登录
        GetOrder2=700,      //获取待评订单

    }

    #endregion

}

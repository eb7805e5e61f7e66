/*
 * Performs the same seller tasks as the browser form with plain HTTP requests, using a cookie
 * string from an earlier browser sign-in. Every public operation first checks that the uin cookie
 * equals the user name given at construction, then builds its request through CreateRequest.
 * CreateRequest turns the cookie string into a CookieContainer and records the uin value in
 * _seller. Order lists are fetched with GET and parsed from XML into Order objects. Shipping and
 * rating are form POSTs whose reply bodies are not read. A lost-session code in an order list
 * reply sets SessionTimedout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;

namespace GardeLin.Shop {
    public sealed class PaiPaiRequest {
        #region 构造
		
		/// <summary>
		/// Prevents construction without a cookie string and a user name.
		/// </summary>
		private PaiPaiRequest() { }

        public PaiPaiRequest(String cookie, String username) {
            // A null cookie becomes empty so the later Split calls work. An empty string yields
            // one empty entry, which adds no cookie and no uin.
            if (cookie == null) { cookie = string.Empty; }
            this._cookie = cookie;
            this._userName = username;
        }

        #endregion

        #region 变量

        private readonly String _cookie;

        private readonly String _userName;

        /// <summary>
        /// Holds the uin cookie value, filled by GetCurrentUser and on each CreateRequest.
        /// PostComment sends it as the seller id.
        /// </summary>
        private String _seller;

        /// <summary>
        /// ParseOrder sets this only when a reply carries a Result table: true for codes 13 and
        /// 219, false for any other code. Replies without that table leave it unchanged.
        /// </summary>
        private Boolean _sessionTimedout;

        #endregion

        #region 属性

        /// <summary>
        /// 获取是否Session超时
        /// </summary>
        public Boolean SessionTimedout {
            get { return this._sessionTimedout; }
        }

        #endregion

        #region 操作
		
        /// <summary>
        /// 获取订单
        /// </summary>
        /// <returns></returns>
        public List<Order> GetOrders() {
            // A uin that differs from the user name gives an empty list without sending any
            // request.
            if (!IsUserMatch()) { return new List<Order>(0); }
            // Matches the form's order URL except that the two time bounds are left empty.
            const string url = "http://my.paipai.com/cgi-bin/trade_deal_list/sold?consignee=&item_name=&deal_id=&deal_state=2&after_sale=&eval_state=&time_type=0&start_time=&end_time=&uin=&note_type=&is_history=&start_page=1&serial_no=0&t=0.42844535&page_size%20=%2015";
            HttpWebRequest http = CreateRequest(url, "GET");
            // Network errors are not caught here and reach the caller, while parse errors give an
            // empty list.
            using (HttpWebResponse response = (HttpWebResponse)http.GetResponse()) {
                return ParseOrder(response.GetResponseStream());
            }
        }

        /// <summary>
        /// 获取需要评论的订单
        /// </summary>
        /// <returns></returns>
        public List<Order> GetCommentOrders() {
            if (!IsUserMatch()) { return new List<Order>(0); }
            const string url = "http://my.paipai.com/cgi-bin/trade_deal_list/sold?consignee=&item_name=&deal_id=&deal_state=&after_sale=&eval_state=1&time_type=&start_time=&end_time=&uin=&note_type=&is_history=&is_complain=0&start_page=1&serial_no=729963&t=0.4022688930477315&page_size=15&g_tk=653648320&g_ty=j126";
            HttpWebRequest http = CreateRequest(url, "GET");
            using (HttpWebResponse response = (HttpWebResponse)http.GetResponse()) {
                return ParseOrder(response.GetResponseStream());
            }
        }

        /// <summary>
        /// 订单发货
        /// </summary>
        /// <param name="o">发货订单</param>
        /// <param name="remark">发货备注</param>
        /// <returns></returns>
        public String Consign(Order o, string remark) {
            // An empty return means the POST went through. Anything else is a message for the
            // user.
            if (!IsUserMatch()) { return "用户不匹配"; }
            HttpWebRequest http = CreateRequest(@"http://wuliu.paipai.com/cgi-bin/wuliu/marknowuliu", "POST");
            http.ContentType = "application/x-www-form-urlencoded";
            http.Headers.Add("X-Requested-With", "XMLHttpRequest");
            http.Referer = "http://wuliu.paipai.com/cgi-bin/wuliu/orderentry?deal_id=" + o.OrderID;
            // The body has the form biz_deal=id#remark#buyer. The remark is URL-encoded as GB2312
            // bytes, so a '#' or '&' in it is percent-encoded instead of appearing raw.
            string param = string.Format("biz_deal={0}#{1}#{2}", o.OrderID, HttpUtility.UrlEncode(remark, Encoding.GetEncoding("GB2312")), o.Buyer);

            try {
                byte[] bytes = ASCIIEncoding.ASCII.GetBytes(param);
                http.ContentLength = bytes.Length;
                using (Stream newstream = http.GetRequestStream()) {
                    newstream.Write(bytes, 0, bytes.Length);
                }

                // Only a failure to send or an error status raises an exception. A rejection
                // reported inside a successful page still returns empty.
                WebResponse response = (HttpWebResponse)http.GetResponse();
                response.Close();
            } catch (Exception ex) {
                return string.Format("订单 {0} 发货失败：{1}", o.OrderID, ex.Message);
            }
            return string.Empty;
        }

        /// <summary>
        /// 评论订单
        /// </summary>
        /// <param name="o">评论订单</param>
        /// <param name="result">评论结果</param>
        /// <param name="comment">评论内容</param>
        /// <returns></returns>
        public String PostComment(Order o, CommentResults result, string comment) {
            if (!IsUserMatch()) { return "用户不匹配"; }
            HttpWebRequest http = CreateRequest("http://my.paipai.com/cgi-bin/evalrate/rated", "POST");
            http.ContentType = "application/x-www-form-urlencoded";
            // Sets the rating level sent as level0: Good and Positive give 3, NotBad gives 2, Bad
            // gives 1.
            int gendu = 3;
            if (result == CommentResults.NotBad) gendu = 2;
            else if (result == CommentResults.Bad) gendu = 1;

            string param = "sDealId={0}&nIsShowDsr=&sDsr1=&sDsr2=&sDsr3=&sChildDealId0={0}&sEvalReason0=&bChecked0=1&level0={1}&ratecontent0={2}&evalNums=1&nOperaterRole=1&nBuyerUin={3}&nSellerUin={4}&nIsNewDeal=";
            // {0} is the deal id, used twice, {1} the level, {2} the encoded comment, {3} the
            // buyer and {4} the seller id. A null _seller formats as empty.
            param = string.Format(param, o.OrderID, gendu, HttpUtility.UrlEncode(comment, Encoding.GetEncoding("GB2312")), o.Buyer, this._seller);
            try {
                byte[] bytes = ASCIIEncoding.ASCII.GetBytes(param);
                http.ContentLength = bytes.Length;
                using (Stream newstream = http.GetRequestStream()) {
                    newstream.Write(bytes, 0, bytes.Length);
                }

                WebResponse response = (HttpWebResponse)http.GetResponse();
                response.Close();
            } catch (Exception ex) {
                return string.Format("订单 {0} 评价失败：{1}", o.OrderID, ex.Message);
            }
            return string.Empty;
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// Builds a fresh request per call. Every name=value entry is added as a cookie for path /
        /// on the domain, entries without '=' are skipped, and the uin value is stored in _seller.
        /// </summary>
        private HttpWebRequest CreateRequest(String url, String method) {
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(url);
            CookieContainer cc = new CookieContainer();
            string[] tempStr;
            foreach (string tempCookie in this._cookie.Split(';')) {
                try {
                    tempStr = tempCookie.Split('=');
                    if (tempStr[0].Trim() == "uin") {
                        this._seller = tempStr[1].Trim();
                    }
                    cc.Add(new Cookie(tempStr[0].Trim(), tempStr[1].Trim(), "/", ".paipai.com"));
                } catch { }
            }
            // The 10000 ms limit applies to GetRequestStream and GetResponse.
            http.Timeout = 10000;
            http.UserAgent = "Mozilla/5.0 (Windows NT 6.1; rv:2.0.1) Gecko/20100101 Firefox/4.0.1";
            http.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
            http.Method = method;
            http.CookieContainer = cc;
            return http;
        }

        /// <summary>
        /// Returns the stored uin value if there is one. Otherwise it scans the cookie string and
        /// stops at the first uin entry. For example, in "a=1; uin=42" the entry " uin=42" trims to
        /// the name uin and the value 42.
        /// </summary>
        internal String GetCurrentUser() {
            if (this._seller == null) {
                string[] tempStr;
                foreach (string tempCookie in this._cookie.Split(';')) {
                    try {
                        tempStr = tempCookie.Split('=');
                        if (tempStr[0].Trim() == "uin") {
                            this._seller = tempStr[1].Trim();
                        }
                    } catch { continue; }
                    if (this._seller != null) break;
                }
            }
            return this._seller;
        }

        private Boolean IsUserMatch() {
            // Uses plain string equality, so the comparison is case-sensitive, and a null user
            // name matches a cookie string with no uin.
            return this.GetCurrentUser() == this._userName;
        }

        /// <summary>
        /// Reads the order list XML straight from the response stream, with the same DTD-free
        /// settings and index-matched tables as the form's ParseOrder. It first checks a Result
        /// element for the lost-session codes.
        /// </summary>
        private List<Order> ParseOrder(Stream xmlSource) {
            List<Order> results = new List<Order>();
            try {
                DataSet dsXml = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(xmlSource, settings)) {
                    dsXml.ReadXml(reader);
                }
                DataTable dtResult = dsXml.Tables["Result"];
                if (dtResult != null) {
                    // Only the first Result row's Code is read. A Result table without rows
                    // throws, and the outer catch returns an empty list.
                    string code = dtResult.Rows[0]["Code"].ToString();
                    if (code == "13" || code == "219") {
                        this._sessionTimedout = true;
                        return results;
                    }
                    this._sessionTimedout = false;
                }

                DataTable dtTrade = dsXml.Tables["Trade"];
                if (dtTrade == null) { return results; }
                DataTable dtDeal = dsXml.Tables["Deal"];
                DataTable dtBuyer = dsXml.Tables["Buyer"];
                DataTable dtItem = dsXml.Tables["Item"];
                DataTable dtConsignee = dsXml.Tables["Consignee"];

                Order o = null;
                for (int i = 0; i < dtTrade.Rows.Count; i++) {
                    try {
                        o = new Order();
                        o.OrderID = dtTrade.Rows[i]["ID"].ToString();
                        o.Buyer = dtBuyer.Rows[i]["Uin"].ToString();
                        o.CouldComment = true;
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
            } catch { }
            // Orders parsed before a failure are kept in the returned list.
            return results;
        }

        private string GetResTxt(Stream input) {
            using (StreamReader reader = new StreamReader(input, System.Text.Encoding.GetEncoding("GB2312"))) {
                return reader.ReadToEnd();
            }
        }

        private void Test() {
            string nick = "1000001-20110601-100000002%23This%20is%20%u53D1%u8D27%u9644%u8A00%2Cend%23100000003";
            Console.WriteLine(HttpUtility.UrlDecode(nick, Encoding.GetEncoding("GB2312")));
        }
        #endregion
    }

    /// <summary>
    /// Both PostComment methods take this rating choice. Positive is another name for Good and maps
    /// to the same choice.
    /// </summary>
    public enum CommentResults
    {
        Good=0,
        NotBad=1,
        Bad=2,
        Positive=Good,
    }
}

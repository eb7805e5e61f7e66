// Stand-in for PaiPai's open API (api.paipai.com) and seller pages (my.paipai.com,
// wuliu.paipai.com), which can't be had here (see the README). The API answers what 002's
// Paipai.Shop sends (signed GET, token = the shop's sign-in cookies) in the XML its
// XmlResponse/TradeResponse read; the pages answer 006's PaiPaiRequest and FormPaiPai (the
// sign-in cookies in the Cookie header). The client reaches them with http_proxy=http://127.0.0.1:2010.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace GardeLin.StandIn
{
    public static partial class WebShops
    {
        #region 开放接口

        private static string doPaiPaiApi(string sPath, NameValueCollection p)
        {
            string sApi = sPath.Trim('/').Replace(".xhtml", "");
            string sRoot = sApi.Substring(sApi.LastIndexOf('/') + 1);
            DataRow oShop = null;
            foreach (DataRow row in Shops().Rows)
            {
                if (Text(row, "Shop") == "PaiPai" && Text(row, "AppKey") == p["spid"])
                {
                    oShop = row;
                }
            }
            if (oShop == null || p["sign"] != PaiPaiSign(sApi.Replace('/', '.'), p, Text(oShop, "AppSecret")))
            {
                return PaiPaiResult(sRoot, 1, "spid或签名无效", "");
            }
            string sSeller = Text(oShop, "Seller");
            if (!HasCookies(p["token"], Text(oShop, "Cookie")) || p["uin"] != sSeller || p["sellerUin"] != sSeller)
            {
                return PaiPaiResult(sRoot, 2, "token无效，请重新登录", "");
            }
            switch (sApi)
            {
                case "deal/sellerSearchDealList":
                    List<DataRow> found = new List<DataRow>();
                    foreach (DataRow row in Orders("PaiPai", sSeller))
                    {
                        DateTime dCreated = DateTime.Parse(Text(row, "Created"));
                        if ((p["dealState"] == null || p["dealState"] == Text(row, "Status"))
                            && (p["timeBegin"] == null || dCreated >= DateTime.Parse(p["timeBegin"]))
                            && (p["timeEnd"] == null || dCreated <= DateTime.Parse(p["timeEnd"])))
                        {
                            found.Add(row);
                        }
                    }
                    StringBuilder sb = new StringBuilder("<countTotal>" + found.Count + "</countTotal><dealList>");
                    foreach (DataRow row in Page(found, p["pageIndex"], p["pageSize"]))
                    {
                        string sRate = Text(row, "BuyerRate") != "" ? "BUYER_DONE" : "BUYER_NO";
                        sRate += Text(row, "RateResult") != "" ? "_SELLER_DONE" : "_SELLER_NO";
                        // payTime repeats createTime, dealEndTime and tenpayCode stay empty, and
                        // freight is always 0. Every deal here therefore reads as paid when it was
                        // created, with no postage. The live API reports each deal's own times and
                        // freight.
                        sb.AppendFormat("<dealInfo><dealCode>{0}</dealCode><dealState>{1}</dealState><dealRateState>DEAL_RATE_{2}</dealRateState><itemName>{3}</itemName>"
                            + "<itemPrice>{10}</itemPrice><itemCount>{11}</itemCount><buyerUin>{4}</buyerUin><buyerRemark>{5}</buyerRemark><createTime>{6}</createTime><payTime>{6}</payTime><dealEndTime></dealEndTime>"
                            + "<tenpayCode></tenpayCode><freight>0</freight><totalCash>{7}</totalCash><receiverAddress>{8}</receiverAddress>"
                            + "<receiverMobile>{9}</receiverMobile><receiverPhone></receiverPhone></dealInfo>",
                            Text(row, "TradeID"), Text(row, "Status"), sRate, Xml(Text(row, "Title")), Xml(Text(row, "Buyer")), Xml(Text(row, "BuyerMessage")),
                            Text(row, "Created"), Text(row, "Payment"), Xml(Text(row, "ReceiverAddress")), Text(row, "ReceiverMobile"), Text(row, "Price"), Text(row, "Num"));
                    }
                    return PaiPaiResult(sRoot, 0, "", sb.Append("</dealList>").ToString());
                case "deal/sellerConsignDealItem":
                    DataRow oDeal = FindOrder("PaiPai", sSeller, p["dealCode"]);
                    if (oDeal == null || Text(oDeal, "Status") != "DS_WAIT_SELLER_DELIVERY")
                    {
                        return PaiPaiResult(sRoot, 3, "订单不存在或不是等待发货状态", "");
                    }
                    oDeal["Status"] = "DS_WAIT_BUYER_RECEIVE";
                    oDeal["ConsignMemo"] = p["logisticsDesc"] ?? "";
                    oDeal["ConsignTime"] = Now();
                    return PaiPaiResult(sRoot, 0, "", "<dealCode>" + Text(oDeal, "TradeID") + "</dealCode>");
                case "evaluation/evaluateDeal":
                    string sMsg = Rate(sSeller, p["dealList"], null, p["evalLevel"], p["evalContent"]);
                    return PaiPaiResult(sRoot, sMsg == "" ? 0 : 3, sMsg, "");
                default:
                    return PaiPaiResult(sRoot, 4, "不支持的接口：" + sApi, "");
            }
        }

        /// <summary>The API's sign: md5 of the api name (dots), each name and value (sorted by name, sign left out) and the secret.</summary>
        private static string PaiPaiSign(string sApi, NameValueCollection p, string sSecret)
        {
            List<string> names = new List<string>(p.AllKeys);
            names.Remove("sign");
            names.Sort((a, b) => string.Compare(a, b));
            StringBuilder sb = new StringBuilder(sApi);
            foreach (string sName in names)
            {
                sb.Append(sName).Append(p[sName]);
            }
            sb.Append(sSecret);
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()))).Replace("-", "").ToLower();
            }
        }

        private static string PaiPaiResult(string sRoot, int iCode, string sMsg, string sBody)
        {
            return string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><{0}><errorCode>{1}</errorCode><errorMessage>{2}</errorMessage>{3}</{0}>", sRoot, iCode, Xml(sMsg), sBody);
        }

        /// <summary>The seller rates the finished, not yet rated deals (comma-separated); "" or why not.</summary>
        private static string Rate(string sSeller, string sDeals, string sBuyer, string sLevel, string sContent)
        {
            if (Array.IndexOf(new string[] { "1", "2", "3" }, sLevel) < 0)
            {
                return "评价等级无效";
            }
            foreach (string sDeal in (sDeals ?? "").Split(','))
            {
                DataRow oDeal = FindOrder("PaiPai", sSeller, sDeal);
                if (oDeal == null || (sBuyer != null && sBuyer != Text(oDeal, "Buyer"))
                    || Text(oDeal, "Status") != "DS_DEAL_END_NORMAL" || Text(oDeal, "RateResult") != "")
                {
                    return "订单" + sDeal + "不存在、未完成或已评价";
                }
                oDeal["RateResult"] = sLevel;
                oDeal["RateContent"] = sContent ?? "";
                oDeal["RateTime"] = Now();
            }
            return "";
        }

        #endregion

        #region 卖家页面

        /// <summary>The page's text (null: no such page); iStatus 403 without the sign-in cookies, 400 when refused.</summary>
        private static string doPaiPaiPage(string sMethod, Uri oUrl, string sCookie, byte[] aryBody, out int iStatus)
        {
            iStatus = 200;
            string sSeller = null;
            foreach (DataRow row in Shops().Rows)
            {
                if (Text(row, "Shop") == "PaiPai" && HasCookies(sCookie, Text(row, "Cookie")))
                {
                    sSeller = Text(row, "Seller");
                }
            }
            Encoding gb = Encoding.GetEncoding("GB2312");
            switch (oUrl.Host.ToLowerInvariant() + oUrl.AbsolutePath)
            {
                case "my.paipai.com/cgi-bin/trade_deal_list/sold":
                    StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"gb2312\"?><TradeList>");
                    if (sSeller == null)
                    {
                        return sb.Append("<Result code=\"13\">请先登录</Result></TradeList>").ToString();
                    }
                    sb.Append("<Result code=\"0\">ok</Result>");
                    NameValueCollection q = ParseForm(oUrl.Query.TrimStart('?'));
                    foreach (DataRow row in Orders("PaiPai", sSeller))
                    {
                        // Only deal_state 2 (waiting for delivery) is understood. Any other
                        // non-empty value lists no trades at all, so asking for other states gives
                        // an empty TradeList rather than the matching deals.
                        if ((q["deal_state"] == "2" && Text(row, "Status") != "DS_WAIT_SELLER_DELIVERY")
                            || (q["deal_state"] != null && q["deal_state"] != "" && q["deal_state"] != "2")
                            || (q["eval_state"] == "1" && (Text(row, "Status") != "DS_DEAL_END_NORMAL" || Text(row, "RateResult") != ""))
                            || (!string.IsNullOrEmpty(q["deal_id"]) && q["deal_id"] != Text(row, "TradeID")))
                        {
                            continue;
                        }
                        // Each Trade carries only these fields, and the Item's ID repeats the
                        // deal's own ID, so no separate item number reaches the caller.
                        sb.AppendFormat("<Trade><ID>{0}</ID><ItemCount>{1}</ItemCount><TotalPrice>{2}</TotalPrice><Deal><Postscript>{3}</Postscript></Deal>"
                            + "<Buyer><Uin>{4}</Uin></Buyer><Item><ID>{0}</ID><Name>{5}</Name><Price>{6}</Price></Item><Consignee><Mobile>{7}</Mobile></Consignee></Trade>",
                            Text(row, "TradeID"), Text(row, "Num"), Text(row, "Payment"), Xml(Text(row, "BuyerMessage")), Xml(Text(row, "Buyer")),
                            Xml(Text(row, "Title")), Text(row, "Price"), Text(row, "ReceiverMobile"));
                    }
                    return sb.Append("</TradeList>").ToString();
                case "wuliu.paipai.com/cgi-bin/wuliu/marknowuliu":
                    if (sSeller == null)
                    {
                        iStatus = 403;
                        return "请先登录";
                    }
                    // biz_deal=deal#remark (URL-encoded GB2312)#buyer
                    string[] aryDeal = Encoding.ASCII.GetString(aryBody).Replace("biz_deal=", "").Split('#');
                    DataRow oDeal = aryDeal.Length == 3 ? FindOrder("PaiPai", sSeller, aryDeal[0]) : null;
                    if (oDeal == null || Text(oDeal, "Buyer") != aryDeal[2] || Text(oDeal, "Status") != "DS_WAIT_SELLER_DELIVERY")
                    {
                        iStatus = 400;
                        return "订单不存在或不是等待发货状态";
                    }
                    oDeal["Status"] = "DS_WAIT_BUYER_RECEIVE";
                    oDeal["ConsignMemo"] = HttpUtility.UrlDecode(aryDeal[1], gb);
                    oDeal["ConsignTime"] = Now();
                    return "发货成功";
                case "my.paipai.com/cgi-bin/evalrate/rated":
                    NameValueCollection f = HttpUtility.ParseQueryString(Encoding.ASCII.GetString(aryBody), gb);
                    if (sSeller == null || f["nSellerUin"] != sSeller)
                    {
                        iStatus = 403;
                        return "请先登录";
                    }
                    string sMsg = Rate(sSeller, f["sDealId"], f["nBuyerUin"], f["level0"], f["ratecontent0"]);
                    iStatus = sMsg == "" ? 200 : 400;
                    return sMsg == "" ? "评价成功" : sMsg;
                default:
                    return null;
            }
        }

        #endregion
    }
}

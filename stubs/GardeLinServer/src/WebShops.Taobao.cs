// Stand-in for Taobao's TOP gateway, which can't be had here (see the README): the methods
// 002's Taobao.Shop sends for the shop monitors, as stubs/TopSdk posts them (form fields, md5
// sign) to TOP_GATEWAY_URL = http://localhost:2010/top/router/rest. Answers in the XML that
// stubs/TopSdk/src/Responses.cs and Domain.cs read.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Security.Cryptography;
using System.Text;

namespace GardeLin.StandIn
{
    public static partial class WebShops
    {
        private static string doTop(NameValueCollection p)
        {
            DataRow oApp = null, oShop = null;
            foreach (DataRow row in Shops().Rows)
            {
                if (Text(row, "Shop") == "TaoBao" && Text(row, "AppKey") == p["app_key"])
                {
                    oApp = oApp ?? row;
                    if (Text(row, "Session") == p["session"])
                    {
                        oShop = row;
                    }
                }
            }
            if (oApp == null)
            {
                return TopError("app_key", "应用不存在");
            }
            if (p["sign"] != TopSign(p, Text(oApp, "AppSecret")))
            {
                return TopError("sign", "签名无效");
            }
            string sMethod = p["method"];
            if (sMethod == "taobao.traderates.get")
            {
                // taobao.traderates.get is answered even when the session matches no shop, using
                // the seller of the first row with this app key. TOP requires a valid session for
                // it.
                return TopRates(p, Text(oShop ?? oApp, "Seller"));
            }
            if (oShop == null)
            {
                return TopError("session", "会话无效，请重新登录");
            }
            string sSeller = Text(oShop, "Seller");
            switch (sMethod)
            {
                case "taobao.trades.sold.get":
                    return TopSold(p, sSeller);
                case "taobao.trade.fullinfo.get":
                    DataRow oTrade = FindOrder("TaoBao", sSeller, p["tid"]);
                    if (oTrade == null)
                    {
                        return TopError("trade", "交易不存在");
                    }
                    return "<trade_fullinfo_get_response>" + TopTrade(oTrade, p["fields"]) + "</trade_fullinfo_get_response>";
                case "taobao.delivery.send":
                    oTrade = FindOrder("TaoBao", sSeller, p["tid"]);
                    if (oTrade == null || Text(oTrade, "Status") != "WAIT_SELLER_SEND_GOODS")
                    {
                        return TopError("state", "交易不存在或不是等待发货状态");
                    }
                    oTrade["Status"] = "WAIT_BUYER_CONFIRM_GOODS";
                    oTrade["ConsignMemo"] = p["memo"] ?? "";
                    oTrade["ConsignTime"] = Now();
                    return "<delivery_send_response><shipping><is_success>true</is_success></shipping></delivery_send_response>";
                case "taobao.traderate.add":
                    oTrade = FindOrder("TaoBao", sSeller, p["tid"]);
                    if (oTrade == null || (p["oid"] != null && FindOrder("TaoBao", sSeller, p["oid"]) != oTrade))
                    {
                        return TopError("trade", "交易不存在");
                    }
                    if (Text(oTrade, "Status") != "TRADE_FINISHED" || Text(oTrade, "RateResult") != ""
                        || Array.IndexOf(new string[] { "good", "neutral", "bad" }, p["result"]) < 0)
                    {
                        return TopError("rate", "交易未完成、已评价或评价结果无效");
                    }
                    oTrade["RateResult"] = p["result"];
                    oTrade["RateContent"] = p["content"] ?? "";
                    oTrade["RateTime"] = Now();
                    return string.Format("<traderate_add_response><trade_rate><tid>{0}</tid><oid>{1}</oid><created>{2}</created></trade_rate></traderate_add_response>",
                        Text(oTrade, "TradeID"), Text(oTrade, "OrderID"), Text(oTrade, "RateTime"));
                default:
                    return TopError("method", "不支持的方法：" + sMethod);
            }
        }

        private static string TopSold(NameValueCollection p, string sSeller)
        {
            List<DataRow> found = new List<DataRow>();
            foreach (DataRow row in Orders("TaoBao", sSeller))
            {
                DateTime dCreated = DateTime.Parse(Text(row, "Created"));
                bool bolBuyerRated = Text(row, "BuyerRate") != "", bolSellerRated = Text(row, "RateResult") != "";
                string sRate = p["rate_status"];
                if ((p["status"] != null && p["status"] != Text(row, "Status"))
                    || (p["buyer_nick"] != null && p["buyer_nick"] != Text(row, "Buyer"))
                    || (p["start_created"] != null && dCreated < DateTime.Parse(p["start_created"]))
                    || (p["end_created"] != null && dCreated > DateTime.Parse(p["end_created"]))
                    || (sRate == "RATE_UNBUYER" && bolBuyerRated)
                    || (sRate == "RATE_UNSELLER" && bolSellerRated)
                    || (sRate == "RATE_BUYER_UNSELLER" && (!bolBuyerRated || bolSellerRated))
                    || (sRate == "RATE_UNBUYER_SELLER" && (bolBuyerRated || !bolSellerRated)))
                {
                    continue;
                }
                found.Add(row);
            }
            StringBuilder sb = new StringBuilder("<trades_sold_get_response><total_results>" + found.Count + "</total_results><trades>");
            // With no page_size, every match comes back on one page, unlike TOP, which pages
            // trades.sold.get by a default size when none is given.
            foreach (DataRow row in Page(found, p["page_no"], p["page_size"]))
            {
                sb.Append(TopTrade(row, p["fields"]));
            }
            return sb.Append("</trades></trades_sold_get_response>").ToString();
        }

        /// <summary>Rates given by the seller (rate_type give) or by the buyers (get; the buyer's result only).</summary>
        private static string TopRates(NameValueCollection p, string sSeller)
        {
            bool bolGive = p["rate_type"] == "give";
            List<string> rates = new List<string>();
            foreach (DataRow row in Orders("TaoBao", sSeller))
            {
                string sResult = Text(row, bolGive ? "RateResult" : "BuyerRate");
                if (sResult == "" || (p["tid"] != null && p["tid"] != Text(row, "TradeID"))
                    || (p["role"] != null && p["role"] != (bolGive ? "seller" : "buyer")))
                {
                    continue;
                }
                // A buyer's rate gets empty content and the trade's creation time as its created,
                // since the table keeps no text or time for the buyer's rate.
                rates.Add(string.Format("<trade_rate><tid>{0}</tid><oid>{1}</oid><role>{2}</role><nick>{3}</nick><result>{4}</result><created>{5}</created><rated_nick>{6}</rated_nick><item_title>{7}</item_title><item_price>{8}</item_price><content>{9}</content></trade_rate>",
                    Text(row, "TradeID"), Text(row, "OrderID"), bolGive ? "seller" : "buyer", Xml(Text(row, bolGive ? "Seller" : "Buyer")), sResult,
                    bolGive ? Text(row, "RateTime") : Text(row, "Created"), Xml(Text(row, bolGive ? "Buyer" : "Seller")), Xml(Text(row, "Title")), Text(row, "Price"),
                    Xml(bolGive ? Text(row, "RateContent") : "")));
            }
            return "<traderates_get_response><total_results>" + rates.Count + "</total_results><trade_rates>"
                + string.Concat(Page(rates, p["page_no"], p["page_size"])) + "</trade_rates></traderates_get_response>";
        }

        /// <summary>The trade with the fields asked for (comma-separated names).</summary>
        private static string TopTrade(DataRow row, string sFields)
        {
            List<string> fields = new List<string>((sFields ?? "").Replace(" ", "").Split(','));
            // total_fee and pay_time only repeat Payment and Created here, whereas TOP reports the
            // goods total and the time of payment.
            string[,] aryTrade = {
                { "tid", Text(row, "TradeID") }, { "status", Text(row, "Status") }, { "title", Xml(Text(row, "Title")) },
                { "num", Text(row, "Num") }, { "price", Text(row, "Price") }, { "payment", Text(row, "Payment") },
                { "total_fee", Text(row, "Payment") }, { "buyer_nick", Xml(Text(row, "Buyer")) }, { "seller_nick", Xml(Text(row, "Seller")) },
                { "buyer_rate", Text(row, "BuyerRate") != "" ? "true" : "false" }, { "seller_rate", Text(row, "RateResult") != "" ? "true" : "false" }, { "created", Text(row, "Created") },
                { "pay_time", Text(row, "Created") }, { "buyer_message", Xml(Text(row, "BuyerMessage")) },
                { "receiver_mobile", Text(row, "ReceiverMobile") }, { "receiver_address", Xml(Text(row, "ReceiverAddress")) } };
            StringBuilder sb = new StringBuilder("<trade>");
            for (int i = 0; i < aryTrade.GetLength(0); i++)
            {
                if (fields.Contains(aryTrade[i, 0]))
                {
                    sb.AppendFormat("<{0}>{1}</{0}>", aryTrade[i, 0], aryTrade[i, 1]);
                }
            }
            if (fields.Contains("orders"))
            {
                sb.Append("<orders><order><oid>" + Text(row, "OrderID") + "</oid>");
                // The single order repeats the trade's status through seller_rate (entries 1 to 10
                // of aryTrade), because each trade here has one order line. A TOP trade can hold
                // several orders, each with its own values.
                foreach (int i in new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 })
                {
                    sb.AppendFormat("<{0}>{1}</{0}>", aryTrade[i, 0], aryTrade[i, 1]);
                }
                sb.Append("</order></orders>");
            }
            return sb.Append("</trade>").ToString();
        }

        private static List<T> Page<T>(List<T> list, string sPageNo, string sPageSize)
        {
            int iNo = string.IsNullOrEmpty(sPageNo) ? 1 : int.Parse(sPageNo);
            int iSize = string.IsNullOrEmpty(sPageSize) ? list.Count : int.Parse(sPageSize);
            int iStart = Math.Min(list.Count, Math.Max(0, (iNo - 1) * iSize));
            return list.GetRange(iStart, Math.Min(iSize, list.Count - iStart));
        }

        /// <summary>md5 of secret + each name and value (names in ordinal order, sign and empty values left out) + secret.</summary>
        private static string TopSign(NameValueCollection p, string sSecret)
        {
            List<string> names = new List<string>(p.AllKeys);
            names.Sort(StringComparer.Ordinal);
            StringBuilder sb = new StringBuilder(sSecret);
            foreach (string sName in names)
            {
                if (sName != "sign" && !string.IsNullOrEmpty(p[sName]))
                {
                    sb.Append(sName).Append(p[sName]);
                }
            }
            sb.Append(sSecret);
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()))).Replace("-", "");
            }
        }

        private static string TopError(string sCode, string sMsg)
        {
            return "<error_response><code>" + sCode + "</code><msg>" + Xml(sMsg) + "</msg></error_response>";
        }
    }
}

// Stand-in for the web shops, which can't be had here (see the README): Taobao's TOP gateway
// (WebShops.Taobao.cs), PaiPai's open API and seller pages (WebShops.PaiPai.cs). Written from
// their callers in 002 (Taobao.Shop, Paipai.Shop) and 006 (PaiPaiRequest, FormPaiPai).
// State: tables of StandInData seeded from seed.xml —
//   WebShop      one row per bound shop: Shop (TaoBao|PaiPai), Seller (nick / QQ number),
//                AppKey, AppSecret, Session (Taobao session key), Cookie (PaiPai sign-in cookies).
//   WebShopOrder one row per trade (one order line each): Shop, Seller, TradeID, OrderID, Buyer,
//                Title, Num, Price, Payment, Status (in the shop's own words), BuyerMessage,
//                ReceiverMobile, ReceiverAddress, Created (empty: a minute before the orders are
//                first read), BuyerRate; consigning fills ConsignMemo/ConsignTime, rating fills
//                RateResult/RateContent/RateRole/RateTime.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Text;

namespace GardeLin.StandIn
{
    public static partial class WebShops
    {
        /// <summary>
        /// Answers one request that is not for /WebService/ (oUrl is the full URL the client asked
        /// for, also through the proxy); false when no web shop knows it (404).
        /// </summary>
        public static bool Handle(string sMethod, Uri oUrl, NameValueCollection oHeaders, byte[] aryBody, out int iStatus, out string sContentType, out byte[] aryResponse)
        {
            iStatus = 200;
            sContentType = null;
            aryResponse = null;
            string sHost = oUrl.Host.ToLowerInvariant();
            lock (StandInData.Db)
            {
                if (oUrl.AbsolutePath == "/top/router/rest" && sMethod == "POST")
                {
                    sContentType = "text/xml; charset=utf-8";
                    aryResponse = Encoding.UTF8.GetBytes(doTop(ParseForm(Encoding.UTF8.GetString(aryBody ?? new byte[0]))));
                    return true;
                }
                if (sHost == "api.paipai.com")
                {
                    sContentType = "text/xml; charset=utf-8";
                    aryResponse = Encoding.UTF8.GetBytes(doPaiPaiApi(oUrl.AbsolutePath, ParseForm(oUrl.Query.TrimStart('?'))));
                    return true;
                }
                if (sHost == "my.paipai.com" || sHost == "wuliu.paipai.com")
                {
                    string sText = doPaiPaiPage(sMethod, oUrl, oHeaders["Cookie"], aryBody ?? new byte[0], out iStatus);
                    if (sText == null)
                    {
                        iStatus = 404;
                        return false;
                    }
                    sContentType = "text/html; charset=gb2312";
                    aryResponse = Encoding.GetEncoding("GB2312").GetBytes(sText);
                    return true;
                }
            }
            iStatus = 404;
            return false;
        }

        #region 店铺与订单

        private static DataTable Shops()
        {
            return StandInData.Table("WebShop", "Shop", "Seller", "AppKey", "AppSecret", "Session", "Cookie");
        }

        /// <summary>The orders of one shop's seller (all sellers of the shop when sSeller is null).</summary>
        private static List<DataRow> Orders(string sShop, string sSeller)
        {
            DataTable dt = StandInData.Table("WebShopOrder", "Shop", "Seller", "TradeID", "OrderID", "Buyer", "Title", "Num", "Price", "Payment",
                "Status", "BuyerMessage", "ReceiverMobile", "ReceiverAddress", "Created", "BuyerRate",
                "ConsignMemo", "ConsignTime", "RateResult", "RateContent", "RateRole", "RateTime");
            List<DataRow> list = new List<DataRow>();
            foreach (DataRow row in dt.Rows)
            {
                if (string.IsNullOrEmpty(Text(row, "Created")))
                {
                    // A minute back, so a search that ends "now" (in whole seconds) finds it.
                    row["Created"] = DateTime.Now.AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (Text(row, "Shop") == sShop && (sSeller == null || Text(row, "Seller") == sSeller))
                {
                    list.Add(row);
                }
            }
            return list;
        }

        /// <summary>The seller's order whose trade or order number is sID; null when none.</summary>
        private static DataRow FindOrder(string sShop, string sSeller, string sID)
        {
            foreach (DataRow row in Orders(sShop, sSeller))
            {
                if (!string.IsNullOrEmpty(sID) && (Text(row, "TradeID") == sID || Text(row, "OrderID") == sID))
                {
                    return row;
                }
            }
            return null;
        }

        internal static string OrderValue(string sTradeID, string sColumn)
        {
            lock (StandInData.Db)
            {
                foreach (string sShop in new string[] { "TaoBao", "PaiPai" })
                {
                    foreach (DataRow row in Orders(sShop, null))
                    {
                        if (Text(row, "TradeID") == sTradeID)
                        {
                            return Text(row, sColumn);
                        }
                    }
                }
                return null;
            }
        }

        private static string Text(DataRow row, string sColumn)
        {
            return row.Table.Columns.Contains(sColumn) && row[sColumn] != DBNull.Value ? (string)row[sColumn] : "";
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static string Xml(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }

        #endregion

        #region 请求解析

        /// <summary>name=value pairs joined by '&amp;', percent-decoded ('+' stays).</summary>
        private static NameValueCollection ParseForm(string sText)
        {
            NameValueCollection oForm = new NameValueCollection();
            foreach (string sPair in sText.Split('&'))
            {
                int i = sPair.IndexOf('=');
                if (i > 0)
                {
                    oForm[Uri.UnescapeDataString(sPair.Substring(0, i))] = Uri.UnescapeDataString(sPair.Substring(i + 1));
                }
            }
            return oForm;
        }

        /// <summary>True when every name=value pair of sSeeded is among the cookies of sGiven.</summary>
        private static bool HasCookies(string sGiven, string sSeeded)
        {
            if (string.IsNullOrEmpty(sGiven) || string.IsNullOrEmpty(sSeeded))
            {
                return false;
            }
            List<string> given = new List<string>();
            foreach (string sPair in sGiven.Split(';', ','))
            {
                given.Add(sPair.Trim());
            }
            foreach (string sPair in sSeeded.Split(';'))
            {
                if (sPair.Trim() != "" && !given.Contains(sPair.Trim()))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}

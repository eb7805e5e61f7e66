/*
 * Reads a seller deal-search XML response into a total count and an array of TradeInfo.
 * GetItemCount and GetTrade both call Parse, which runs once behind the _parsed flag and caches
 * its results. Each dealInfo row becomes one trade holding exactly one order, and GetStatus maps
 * the deal state codes to OrderStatus. Fields that fail to convert are skipped and keep their
 * defaults.
 */
using System;
using System.Data;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// Represent the response of SearchTrade.
    /// </summary>
    public sealed class TradeResponse : XmlResponse
    {
        /// <summary>
        /// Initialize an instance.
        /// </summary>
        public TradeResponse(ApiClient client)
            : base(client.GetResponseStream())
        {
        }

        /// <summary>
        /// Gets the count of item returned by API.
        /// </summary>
        public int GetItemCount()
        {
            this.Parse();
            return this._itemCount;
        }

        /// <summary>
        /// Gets the results returned by API.
        /// </summary>
        public TradeInfo[] GetTrade()
        {
            this.Parse();
            return this._trades;
        }

        /// <summary>
        /// Parse the returned XML into meaningful CLR instances.
        /// </summary>
        private void Parse()
        {
            if (!this._parsed)
            {
                DataTable table = this.DataSource.Tables["sellerSearchDealList"];
                // countTotal is read from the first row of sellerSearchDealList, and the error
                // code is not checked first.
                this._itemCount = Convert.ToInt32(table.Rows[0]["countTotal"]);

                table = this.DataSource.Tables["dealInfo"];
                // Without a dealInfo table _trades stays null, so GetTrade returns null rather
                // than an empty array.
                if (table != null)
                {
                    this._trades = new TradeInfo[table.Rows.Count];

                    TradeInfo trade = null;
                    OrderInfo order = null;
                    int index = 0;

                    foreach (DataRow row in table.Rows)
                    {
                        trade = new TradeInfo();
                        order = new OrderInfo();
                        // The deal code serves as both the trade ID and the order ID, because each
                        // deal maps to a single order.
                        trade.TradeID = order.OrderID = this.GetValue(row["dealCode"]);
                        // Each guarded conversion swallows any exception, so a missing or bad
                        // value leaves that property at its default instead of failing the whole
                        // parse.
                        try
                        {
                            trade.EndDate = Convert.ToDateTime(row["dealEndTime"]);
                        }
                        catch { }
                        trade.BuyerMessage = this.GetValue(row["buyerRemark"]);
                        try
                        {
                            trade.CreatedDate = Convert.ToDateTime(row["createTime"]);
                        }
                        catch { }
                        trade.PaymentID = this.GetValue(row["tenpayCode"]);
                        try
                        {
                            trade.PayTime = Convert.ToDateTime(row["payTime"]);
                        }
                        catch { }
                        try
                        {
                            trade.PostFee = Convert.ToDecimal(row["freight"]);
                        }
                        catch { }
                        trade.ReceiverAddress = this.GetValue(row["receiverAddress"]);
                        trade.ReceiverPhone1 = this.GetValue(row["receiverMobile"]);
                        trade.ReceiverPhone2 = this.GetValue(row["receiverPhone"]);
                        try
                        {
                            order.Payment = Convert.ToDecimal(row["totalCash"]);
                        }
                        catch { }
                        // TotalFee starts as the payment total; if the payment conversion failed,
                        // this copies the default.
                        order.TotalFee = order.Payment;
                        order.BuyerID = this.GetValue(row["buyerUin"]);
                        order.OrderID = this.GetValue(row["dealCode"]);
                        order.Status = this.GetStatus(this.GetValue(row["dealState"]));
                        order.Title = this.GetValue(row["itemName"]);
                        try
                        {
                            // Price and Number share one guard, so a bad price also leaves Number
                            // unset.
                            order.Price = Convert.ToDecimal(row["itemPrice"]);
                            order.Number = Convert.ToDecimal(row["itemCount"]);
                        }
                        catch { }
                        // The rate state is upper-cased, so the matching below ignores case.
                        string rateStatus = this.GetValue(row["dealRateState"]).ToUpper();
                        // Any rate state other than these three leaves SellerRated and BuyerRated
                        // untouched.
                        if (rateStatus == "DEAL_RATE_BUYER_DONE_SELLER_NO")
                        {
                            order.SellerRated = false;
                            order.BuyerRated = true;
                        }
                        else if (rateStatus == "DEAL_RATE_BUYER_NO_SELLER_DONE")
                        {
                            order.SellerRated = true;
                            order.BuyerRated = false;
                        }
                        else if (rateStatus == "DEAL_RATE_BUYER_DONE_SELLER_DONE")
                        {
                            order.SellerRated = order.BuyerRated = true;
                        }
                        try
                        {
                            order.TotalFee = Convert.ToDecimal(row[""]);
                        }
                        catch { }

                        // The order is attached to its trade before the trade is stored at the
                        // next array index.
                        trade.Orders.Add(order);
                        this._trades[index] = trade;
                        index++;
                    }
                }
                this._parsed = true;
            }
        }

        /// <summary>
        /// Maps deal state codes by exact, case-sensitive match: DS_DEAL_CANCELLED gives
        /// TradeClosed, while ds_deal_cancelled or any unlisted code gives Unknown.
        /// </summary>
        private OrderStatus GetStatus(string input)
        {
            // The reverse of Shop.GetOrderStatusString.
            switch (input)
            {
                case "DS_WAIT_BUYER_PAY":
                    return OrderStatus.WaitBuyerPay;
                case "DS_WAIT_SELLER_DELIVERY":
                    return OrderStatus.WaitSellerSendGoods;
                case "DS_WAIT_BUYER_RECEIVE":
                    return OrderStatus.WaitBuyerConfirmGoods;
                case "DS_DEAL_END_NORMAL":
                    return OrderStatus.TradeFinished;
                case "DS_DEAL_CANCELLED":
                    return OrderStatus.TradeClosed;
                case "DS_SYSTEM_HALT":
                    return OrderStatus.TradeClosedByBusiness;
                default:
                    return OrderStatus.Unknown;
            }
        }

        private int _itemCount;

        /// <summary>
        /// Set after a full pass, so later calls reuse the cached count and trades.
        /// </summary>
        private bool _parsed;

        private TradeInfo[] _trades;
    }
}

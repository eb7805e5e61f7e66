/*
 * TradeInfo models one whole trade: it inherits the per-item fields of OrderInfo and adds the list
 * of item lines plus trade-level data such as payment, memos, receiver details and dates. The
 * properties only store values; the one exception is Orders, which creates its list when first
 * read.
 */
using System;
using System.Collections.Generic;

namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// 联合订单
    /// </summary>
    /// <remarks>
    /// <para>淘宝贸易单。</para>
    /// <para>注意：由于淘宝中一个贸易单里带有多个具体商品，所以本类对应的是一个淘宝的贸易单。而一个贸易单带有多个具体的OrderInfo。</para>
    /// </remarks>
    public class TradeInfo:OrderInfo
    {
        /// <summary>
        /// Starts out null and is filled lazily by the Orders getter.
        /// </summary>
        private List<OrderInfo> _orders;
        /// <summary>
        /// 包含的订单
        /// </summary>
        public List<OrderInfo> Orders
        {
            get 
            {
                // Because a missing list is created on read, Orders never returns null: even after
                // Orders = null, the next read gives a new empty list with capacity 0.
                if (_orders == null) _orders = new List<OrderInfo>(0);
                return _orders; 
            }
            set { _orders = value; }
        }

        /// <summary>
        /// A single decimal fee for the trade, separate from the three-way PostFees struct used for
        /// items and from the inherited TotalFee.
        /// </summary>
        private decimal _postFee;
        /// <summary>
        /// 邮费
        /// </summary>
        public decimal PostFee
        {
            get { return _postFee; }
            set { _postFee = value; }
        }

        /// <summary>
        /// Nullable, so an unpaid trade can hold no payment time instead of a placeholder date.
        /// </summary>
        private DateTime? _payTime;
        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime? PayTime
        {
            get { return _payTime; }
            set { _payTime = value; }
        }

        private string _buyerMemo;
        /// <summary>
        /// 买家备注
        /// </summary>
        public string BuyerMemo
        {
            get { return _buyerMemo; }
            set { _buyerMemo = value; }
        }

        private string _sellerMemo;
        /// <summary>
        /// 卖家备注
        /// </summary>
        public string SellerMemo
        {
            get { return _sellerMemo; }
            set { _sellerMemo = value; }
        }

        private string _paymentID;
        /// <summary>
        /// 支付编号
        /// </summary>
        public string PaymentID
        {
            get { return _paymentID; }
            set { _paymentID = value; }
        }

        private string _tradeID;
        /// <summary>
        /// 交易编号
        /// </summary>
        public string TradeID
        {
            get { return _tradeID; }
            set { _tradeID = value; }
        }

        /// <summary>
        /// Not nullable, unlike PayTime and EndDate, so an unset creation time reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _createdDate;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }

        private string _paymentWarnMessage;
        /// <summary>
        /// 支付警告信息
        /// </summary>
        public string PaymentWarnMessage
        {
            get { return _paymentWarnMessage; }
            set { _paymentWarnMessage = value; }
        }

        private string _buyerMessage;
        /// <summary>
        /// 买家留言
        /// </summary>
        public string BuyerMessage
        {
            get { return _buyerMessage; }
            set { _buyerMessage = value; }
        }

        private string _BuyerPaymentID;
        public string BuyerPaymentID
        {
            get { return _BuyerPaymentID; }
            set { _BuyerPaymentID = value; }
        }

        private string _receiverAddress;

        public string ReceiverAddress
        {
            get { return _receiverAddress; }
            set { _receiverAddress = value; }
        }
        /// <summary>
        /// The two phone fields are stored independently; neither is required, and nothing merges
        /// or checks them.
        /// </summary>
        private string _receiverPhone1;

        public string ReceiverPhone1
        {
            get { return _receiverPhone1; }
            set { _receiverPhone1 = value; }
        }
        private string _receiverPhone2;

        public string ReceiverPhone2
        {
            get { return _receiverPhone2; }
            set { _receiverPhone2 = value; }
        }

        /// <summary>
        /// Stays null until a value is assigned, so it can mark a trade that has not ended.
        /// </summary>
        private DateTime? _endDate;
        /// <summary>
        /// 交易结束时间
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
    }
}

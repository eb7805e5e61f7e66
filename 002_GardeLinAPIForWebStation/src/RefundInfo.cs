/*
 * Holds one refund record as a plain data object, with identifiers for the refund, trade, order,
 * payment and shipment alongside parties, amount, status, reason, address and title. Every
 * property reads or writes its private field with no validation, so unset strings stay null, the
 * fee defaults to 0, and Time defaults to DateTime.MinValue.
 */
using System;

namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// 退款信息
    /// </summary>
    public class RefundInfo
    {
        /// <summary>
        /// 退款单编号
        /// </summary>
        public string RefundID
        {
            get { return _refundID; }
            set { _refundID = value; }
        }

        /// <summary>
        /// 淘宝交易编号
        /// </summary>
        public string TradeID
        {
            get { return _tradeID; }
            set { _tradeID = value; }
        }

        /// <summary>
        /// 订单编号：拍拍QQ
        /// </summary>
        public string OrderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }

        /// <summary>
        /// 支付订单编号: 拍拍QQ
        /// </summary>
        public string PaymentID
        {
            get { return _paymentID; }
            set { _paymentID = value; }
        }

        /// <summary>
        /// 订单总价
        /// </summary>
        public decimal TotleFee
        {
            get { return _totalFee; }
            set { _totalFee = value; }
        }

        /// <summary>
        /// 买家
        /// </summary>
        public string Buyer
        {
            get { return _buyer; }
            set { _buyer = value; }
        }

        /// <summary>
        /// 卖家
        /// </summary>
        public string Seller
        {
            get { return _seller; }
            set { _seller = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// 退货的订单状态
        /// </summary>
        public OrderStatus OrderStatus
        {
            get { return _orderStatus; }
            set { _orderStatus = value; }
        }

        /// <summary>
        /// 退款原因
        /// </summary>
        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string ShipID
        {
            get { return _shipID; }
            set { _shipID = value; }
        }

        /// <summary>
        /// Each backing field is touched only by its own property's accessors, so the properties
        /// are independent and can be set in any order.
        /// </summary>
        private string _refundID;
        private string _tradeID;
        private string _orderID;
        private string _paymentID;
        private decimal _totalFee;
        private string _buyer;
        private string _seller;
        private DateTime _time;
        private OrderStatus _orderStatus;
        private string _reason;
        private string _address;
        private string _title;
        private string _shipID;
    }
}

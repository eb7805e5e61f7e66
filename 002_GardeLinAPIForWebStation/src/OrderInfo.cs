/*
 * OrderInfo is a plain data holder for one purchased item line: the amounts, quantity, buyer and
 * seller IDs, status and rating flags. Each property only reads and writes its own backing field,
 * with no checks or derived values. TradeInfo derives from it, so a whole trade carries these same
 * fields as well as its list of item lines.
 */
using System;

namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// 订单
    /// </summary>
    /// <remarks>
    /// <para>淘宝交易单，交易肯定是和商品挂钩的，这里面表达了交易的某个具体商品。</para>
    /// <para>注意：由于淘宝中一个贸易单里带有多个具体商品，所以OrderInfo对应的是淘宝里的一个具体商品（SKU），而TradeInfo是包含一个或多个OrderInfo的一个贸易单。</para>
    /// </remarks>
    public class OrderInfo
    {
        /// <summary>
        /// Holds the figure that includes freight, so it can differ from Price times Number; the
        /// class never checks the two against each other.
        /// </summary>
        private decimal _totalFee;
        /// <summary>
        /// 总金额，包含运费
        /// </summary>
        public decimal TotalFee
        {
            get { return _totalFee; }
            set { _totalFee = value; }
        }
        /// <summary>
        /// Set on its own, with no link to TotalFee, so any gap between the amount billed and the
        /// amount paid is only visible by comparing the two.
        /// </summary>
        private decimal _payment;
        /// <summary>
        /// 实付款
        /// </summary>
        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; }
        }
        /// <summary>
        /// Quantity is a decimal, so fractional amounts can be stored; nothing here rounds or
        /// limits it.
        /// </summary>
        private decimal _number;
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Number
        {
            get { return _number; }
            set { _number = value; }
        }

        private string _title;
        /// <summary>
        /// 商品标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private decimal _price;
        /// <summary>
        /// 成交价
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        private string _sellerID;
        /// <summary>
        /// 卖家用户ID
        /// </summary>
        public string SellerID
        {
            get { return _sellerID; }
            set { _sellerID = value; }
        }

        private string _buyerID;
        /// <summary>
        /// 买家用户ID
        /// </summary>
        public string BuyerID
        {
            get { return _buyerID; }
            set { _buyerID = value; }
        }

        private string _orderID;
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }

        private string _type;
        /// <summary>
        /// 订单类型
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _outID;
        /// <summary>
        /// 商品外部ID
        /// </summary>
        public string OutID
        {
            get { return _outID; }
            set { _outID = value; }
        }

        /// <summary>
        /// For the Paipai shop this enum is turned into a service status string by
        /// Shop.GetOrderStatusString, where WaitBuyerConfirmGoods and TradeBuyerSigned both become
        /// the same string.
        /// </summary>
        private OrderStatus _status;
        /// <summary>
        /// 订单状态
        /// </summary>
        public OrderStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _itemID;
        /// <summary>
        /// 商品ID
        /// </summary>
        public string ItemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }

        /// <summary>
        /// SellerRated and BuyerRated are independent flags, and both are false until something
        /// sets them.
        /// </summary>
        private bool _sellerRated;
        /// <summary>
        /// 卖家是否已经评价
        /// </summary>
        public bool SellerRated
        {
            get { return _sellerRated; }
            set { _sellerRated = value; }
        }
        private bool _buyerRated;
        /// <summary>
        /// 买家是否已经评价
        /// </summary>
        public bool BuyerRated
        {
            get { return _buyerRated; }
            set { _buyerRated = value; }
        }

        /// <summary>
        /// Kept as one unparsed string; any splitting into separate properties is left to the
        /// caller.
        /// </summary>
        private string _skuProperties;
        /// <summary>
        /// 商品属性
        /// </summary>
        public string SkuProperties
        {
            get { return _skuProperties; }
            set { _skuProperties = value; }
        }
    }
}

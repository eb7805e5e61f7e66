/*
 * Carries one order's data as independent get/set properties with no logic of its own: buyer and
 * seller names, payment numbers, item title, counts and prices, recharge target, receiver contact
 * and the outcome of processing. Strings start as null and numbers as zero, so a new instance
 * reports FbolDoSucFlag false and zero quantities until a caller fills it. Several values are kept
 * twice in different forms, such as price as text and as decimal. Nothing here converts or syncs
 * between these copies, so whoever fills the object decides which one is set.
 */
namespace GardeLin.BFLForShop.Model
{
    /// <summary>
    /// 订单实体
    /// </summary>
    public class TradeOrderEntity
    {
        /// <summary>
        /// Strings here are explicitly set to null, which is also the default for a reference field
        /// without an initializer, so both styles behave the same.
        /// </summary>
        private string _sellerNick = null;

        /// <summary>
        /// 卖家昵称
        /// </summary>
        public string FsSellernick
        {
            get { return _sellerNick; }
            set { _sellerNick = value; }
        }
        private string _sbuyerNick = null;

        /// <summary>
        /// 买家账号
        /// </summary>
        public string FsBuyerNick
        {
            set { _sbuyerNick = value; }
            get { return _sbuyerNick; }
        }
        /// <summary>
        /// Free text; together with FsBuyerRemark, FsBuyerMessage and FsSellerRemark it is one of
        /// four independent note fields.
        /// </summary>
        private string _sAlipayMsg = null;

        /// <summary>
        /// 备注
        /// </summary>
        public string FsAlipayMsg
        {
            set { _sAlipayMsg = value; }
            get { return _sAlipayMsg; }
        }
        private string _sTradeTitle = null;

        /// <summary>
        /// 交易名称
        /// </summary>
        public string FsTradeTitle
        {
            set { _sTradeTitle = value; }
            get { return _sTradeTitle; }
        }
        /// <summary>
        /// Price is held as text here and in FsPrice, and as a decimal in FdPrice; no parsing or
        /// formatting links the three.
        /// </summary>
        private string _sTradePrice = null;

        /// <summary>
        /// 交易价格
        /// </summary>
        public string FsTradePrice
        {
            set { _sTradePrice = value; }
            get { return _sTradePrice; }
        }
        /// <summary>
        /// FiGoodNum, FiNum, FiQty and FdAmount all describe a count, each with its own backing
        /// field; setting one leaves the others unchanged.
        /// </summary>
        private int _iGoodNum;

        /// <summary>
        /// 商品数量
        /// </summary>
        public int FiGoodNum
        {
            set { _iGoodNum = value; }
            get { return _iGoodNum; }
        }
        /// <summary>
        /// FsAlipayNo, FsPayment and FsOrderPayment are three separate payment identifiers, with
        /// FsOrderPayment documented for a sub-order.
        /// </summary>
        private string _sAlipayNo = null;

        /// <summary>
        /// 支付宝交易号
        /// </summary>
        public string FsAlipayNo
        {
            set { _sAlipayNo = value; }
            get { return _sAlipayNo; }
        }
        private string _sPayment = null;

        /// <summary>
        /// 支付宝付款流水号
        /// </summary>
        public string FsPayment
        {
            set { _sPayment = value; }
            get { return _sPayment; }
        }
        private string _sTradeStatus = null;

        /// <summary>
        /// 交易状态
        /// </summary>
        public string FsTradeStatus
        {
            set { _sTradeStatus = value; }
            get { return _sTradeStatus; }
        }
        private string _sBuyerRemark = null;

        /// <summary>
        /// 买家备注
        /// </summary>
        public string FsBuyerRemark
        {
            set { _sBuyerRemark = value; }
            get { return _sBuyerRemark; }
        }
        private string _sBuyerMessage = null;

        /// <summary>
        /// 买家信息
        /// </summary>
        public string FsBuyerMessage
        {
            set { _sBuyerMessage = value; }
            get { return _sBuyerMessage; }
        }

        private string _sSellerRemark = null;

        /// <summary>
        /// 卖家自定义备注  
        /// </summary>
        public string FsSellerRemark
        {
            get { return _sSellerRemark; }
            set { _sSellerRemark = value; }
        }
        /// <summary>
        /// Pay time is kept as a string, so this class does no date parsing or time-zone handling.
        /// </summary>
        private string _sPayTime = null;

        /// <summary>
        /// 支付时间
        /// </summary>
        public string FsPayTime
        {
            set { _sPayTime = value; }
            get { return _sPayTime; }
        }
        private string _sbuyerAlipayNo;

        /// <summary>
        /// 买家支付宝账号
        /// </summary>
        public string FsbuyerAlipayNo
        {
            set { _sbuyerAlipayNo = value; }
            get { return _sbuyerAlipayNo; }
        }
        private string _sOrderPayment = null;

        /// <summary>
        /// 子订单支付支付宝流水号
        /// </summary>
        public string FsOrderPayment
        {
            set { _sOrderPayment = value; }
            get { return _sOrderPayment; }
        }
        private int _iNum;

        /// <summary>
        /// 商品数量
        /// </summary>
        public int FiNum
        {
            set { _iNum = value; }
            get { return _iNum; }
        }
        private string _sTitle = null;

        /// <summary>
        /// 商品标题
        /// </summary>
        public string FsTitle
        {
            set { _sTitle = value; }
            get { return _sTitle; }
        }
        private string _sPrice = null;

        /// <summary>
        /// 交易价格
        /// </summary>
        public string FsPrice
        {
            get { return _sPrice; }
            set { _sPrice = value; }
        }
        private string _sOrderNumber;

        /// <summary>
        /// 订单号
        /// </summary>
        public string FsOrderNumber
        {
            set { _sOrderNumber = value; }
            get { return _sOrderNumber; }
        }
        /// <summary>
        /// Defaults to false, so an order counts as not successfully processed until a caller sets
        /// it; FsdoMsg holds the result text.
        /// </summary>
        private bool _bolDoSucFlag;

        /// <summary>
        /// 标志业务处理是否成功
        /// </summary>
        public bool FbolDoSucFlag
        {
            set { _bolDoSucFlag = value; }
            get { return _bolDoSucFlag; }
        }
        private string _sdoMsg = null;

        /// <summary>
        /// 业务处理结果提示
        /// </summary>
        public string FsdoMsg
        {
            set { _sdoMsg = value; }
            get { return _sdoMsg; }
        }
        /// <summary>
        /// Decimal, so a fractional amount fits, unlike the int counts FiGoodNum, FiNum and FiQty.
        /// </summary>
        private decimal _dAmount; //数量

        /// <summary>
        /// 数量
        /// </summary>
        public decimal FdAmount
        {
            get { return _dAmount; }
            set { _dAmount = value; }
        }
        /// <summary>
        /// Unit price as a decimal; no total is derived from it anywhere in this class.
        /// </summary>
        private decimal _dPrice; //单价

        /// <summary>
        /// 单价
        /// </summary>
        public decimal FdPrice
        {
            get { return _dPrice; }
            set { _dPrice = value; }
        }
        private int _iQty;

        /// <summary>
        /// 数量
        /// </summary>
        public int FiQty
        {
            get { return _iQty; }
            set { _iQty = value; }
        }

        /// <summary>
        /// Target account for a recharge; FsToUpMobileNumber is a separate field for a phone
        /// number, and both can be set at once.
        /// </summary>
        private string _sToAccount;

        /// <summary>
        /// 充值账号
        /// </summary>
        public string FsToAccount
        {
            get { return _sToAccount; }
            set { _sToAccount = value; }
        }
        private string _ToUpMobileNumber;

        /// <summary>
        /// 充值的手机号
        /// </summary>
        public string FsToUpMobileNumber
        {
            get { return _ToUpMobileNumber; }
            set { _ToUpMobileNumber = value; }
        }
        /// <summary>
        /// Backs the property FsAre; the field and property names differ, so search for both when
        /// renaming.
        /// </summary>
        private string _sArea;

        /// <summary>
        /// 地区，空间
        /// </summary>
        public string FsAre
        {
            get { return _sArea; }
            set { _sArea = value; }
        }
        private string _sTopUpRemark;

        /// <summary>
        /// 充值备注
        /// </summary>
        public string FsTopUpRemark
        {
            get { return _sTopUpRemark; }
            set { _sTopUpRemark = value; }
        }
        /// <summary>
        /// Plain int, 0 by default; compare the nullable MobileTopupChannel in the monitor
        /// settings, where null and 0 differ.
        /// </summary>
        private int _iTopUpchannel;

        /// <summary>
        /// 充值通道
        /// </summary>
        public int FiTopUpchannel
        {
            get { return _iTopUpchannel; }
            set { _iTopUpchannel = value; }
        }
        private string _receiverAddress;

        /// <summary>
        /// 收货地址
        /// </summary>
        public string FsreceiverAddress
        {
            get { return _receiverAddress; }
            set { _receiverAddress = value; }
        }

        /// <summary>
        /// The two receiver phones are kept independently, and either may be null.
        /// </summary>
        private string _receiverPhone1;

        /// <summary>
        /// 收货人联系电话1
        /// </summary>
        public string FsreceiverPhone1
        {
            get { return _receiverPhone1; }
            set { _receiverPhone1 = value; }
        }
        private string _receiverPhone2;

        /// <summary>
        /// 收货人联系电话2
        /// </summary>
        public string FsreceiverPhone2
        {
            get { return _receiverPhone2; }
            set { _receiverPhone2 = value; }
        }

        /// <summary>
        /// Holds the item variant text as given; this class does not split it into separate
        /// properties.
        /// </summary>
        private string _sku_properties_name;

        /// <summary>
        /// 类型
        /// </summary>
        public string Fssku_properties_name
        {
            get { return _sku_properties_name; }
            set { _sku_properties_name = value; }
        }

        /// <summary>
        /// The face value is kept as a string, so any numeric use needs parsing by the caller.
        /// </summary>
        private string _item_meal_name;

        /// <summary>
        /// 充值的面值
        /// </summary>
        public string Fsitem_meal_name
        {
            get { return _item_meal_name; }
            set { _item_meal_name = value; }
        }
        /// <summary>
        /// 关闭或匹配的订单号
        /// </summary>
        private string _sOrderForShop;
        /// <summary>
        /// 关闭或匹配的订单号
        /// </summary>
        public string FsOrderForShop
        {
            // Per its doc, this is an order number that was closed or matched; it is separate from
            // FsOrderNumber, and nothing here copies one into the other.
            get { return _sOrderForShop; }
            set { _sOrderForShop = value; }
        }
        

    }
}

namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// Describe the status of an order.
    /// </summary>
    /// <remarks>
    /// This member is designed (copied) for Taobao only, because Paipai has different
    /// status propertises.
    /// </remarks>
    public enum OrderStatus
    {
        /// <summary>
        /// error
        /// </summary>
        Unknown=0,
        /// <summary>
        /// The numbers are explicit, so they stay stable if stored or compared as integers. 0 means
        /// the status could not be read.
        /// </summary>
        TradeNoCreatePay=1,
        WaitBuyerPay=2,
        WaitSellerSendGoods=3,  
        WaitBuyerConfirmGoods=4,
        TradeBuyerSigned=5,
        TradeFinished=6,
        TradeClosed=7,
        TradeClosedByBusiness=8,
        AllWaitPay=9,
        AllClosed=10,
        WaitSend=WaitSellerSendGoods,
        PaymentReceived=WaitSellerSendGoods,
        WAIT_SELLER_SEND_GOODS=WaitSellerSendGoods
    }
}

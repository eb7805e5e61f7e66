namespace GardeLin.BFLForClient
{
    /// <summary>
    /// 各子菜单
    /// </summary>
    public enum Menu
    {
        #region 在线充值经营管理

        /// <summary>
        /// 充值经营管理
        /// </summary>
        TopUpBusiness = 1,

        /// <summary>
        /// 在线充值经营管理 - QQ充值
        /// </summary>
        TopUpBusinessForQQ = 2,

        /// <summary>
        /// 在线充值经营管理 - 手机充值
        /// </summary>
        TopUpBusinessForMobile = 3,

        /// <summary>
        /// 在线充值经营管理 - 游戏点卡充值
        /// </summary>
        TopUpBusinessForGame = 4,

        /// <summary>
        /// 卡密出售/自动发送
        /// </summary>
        CardPasswordAutoSend = 5,

        #endregion

        #region 软件信息销售管理

        /// <summary>
        /// 软件销售管理
        /// </summary>
        SoftManagement =6,

        /// <summary>
        /// 我要买软件
        /// </summary>
        SoftManagementForSoftBuy =7,

        /// <summary>
        /// 查询我的软件
        /// </summary>
        SoftManagementForSearch=8,

        /// <summary>
        /// 软件注册申请
        /// </summary>
        SoftManagementForRegisterBySoftKey=9,

        /// <summary>
        /// 卡密出售/自动发送
        /// </summary>
        SoftManagementForDoSoftKey=10,

        /// <summary>
        /// 订单失败号码自动提醒
        /// </summary>
        OrderFailMsgNotice=11,

        /// <summary>
        /// 出售/充值卡密-不限面额
        /// </summary>
        doCardPasswordNoLimit=12,

        #endregion

        #region 线下充值

        /// <summary>
        /// 线下充值
        /// </summary>
        OffLineDeposit = 13,

        /// <summary>
        /// 淘宝
        /// </summary>
        TaobaoOffLineDeposit = 14,

        /// <summary>
        /// 拍拍
        /// </summary>
        PaiPaiOffLineDeposit=15,

        /// <summary>
        /// 话费余额查询
        /// </summary>
        MobileBalanceSearch=16,

        /// <summary>
        /// 监控淘宝带充值订单
        /// </summary>
        OrderMonitor = 17,

        #endregion

        #region 线上充值

        /// <summary>
        /// 淘宝
        /// </summary>
        TaoBaoOrderMonitor = 18,

        /// <summary>
        /// 拍拍
        /// </summary>
        PaiPaiOrderMonitor = 19,

        #endregion

        #region wap交易

        /// <summary>
        /// wap
        /// </summary>
        WAP = 20,

        #endregion

        #region 其它

        /// <summary>
        /// 额度值维护
        /// </summary>
        BalanceQuXian = 21,

        /// <summary>
        /// 出售GmCard卡密
        /// </summary>
        SellGoods =22,

        /// <summary>
        /// 虚拟440网络电话
        /// </summary>
        NetPhone=23,

        /// <summary>
        /// 发送短消息
        /// </summary>
        SendMsg=24 ,

        /// <summary>
        /// 按组发送短消息
        /// </summary>
        SendMsgByGroup=25,        

        #endregion

        #region 平台余额管理

        /// <summary>
        /// 订单额外收款短信充值
        /// </summary>
        TransferBalance=26,

        /// <summary>
        /// 平台余额明细
        /// </summary>
        TopUpPlatformBalance=27,

        /// <summary>
        /// 订单购买商铺的卡密
        /// </summary>
        doBuyCard=28,

        #endregion

        #region 高级设置

        /// <summary>
        /// 自动转账
        /// </summary>
        AutoTransfer=29,

        /// <summary>
        /// 软件更新
        /// </summary>
        SoftUpgrade=30,

        #endregion

        #region 客户端使用的菜单名（同值别名）

        MainMenu_Topup_ByPlatform = TopUpPlatformBalance,
        Buy_Soft = SoftManagementForSoftBuy,
        CarManager_GenerateAndSend = CardPasswordAutoSend,
        MainMenu_ShoptSetting = OrderMonitor,
        MainMenu_SendMsgSetting = OrderFailMsgNotice,
        MenuForSendMsgByPhone = SendMsg,
        MainMenu_TopupCard = doBuyCard,
        MassSMS100PerDay = SendMsgByGroup,
        网站绑定 = OrderMonitor,
        软件管理 = SoftManagement,
        资金转账 = TransferBalance,
        自动转帐 = AutoTransfer,
        余额查询 = MobileBalanceSearch,
        软件租用 = SoftManagementForRegisterBySoftKey,
        密钥管理 = SoftManagementForDoSoftKey,
        自动充值 = TaoBaoOrderMonitor,
        拍拍店铺监控 = PaiPaiOrderMonitor,
        充值核心 = TopUpBusiness,
        软件更新 = SoftUpgrade

        #endregion

    }
}

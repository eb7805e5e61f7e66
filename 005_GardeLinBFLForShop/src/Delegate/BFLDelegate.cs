using System;
using System.Data;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.BFLForShop.Delegate
{
    /// <summary>
    /// 获取卡列表
    /// </summary>
    /// <param name="sEMailADAccount">邮箱账号</param>
    /// <param name="sAutoSendCardType">自动发卡类型的名称</param>
    /// <param name="sStatus">当前可用(U)</param>
    /// <returns>返回卡列表</returns>
    public delegate DataTable GetCardList(string sEMailADAccount, string sAutoSendCardType, string sStatus);
    /// <summary>
    /// 获取卡类型
    /// </summary>
    /// <param name="sEMailADAccount">邮箱账号</param>
    /// <returns>返回卡类型</returns>
    public delegate DataTable GetCardType(string sEMailADAccount);
    /// <summary>
    /// 获取交易平台的API入口
    /// </summary>
    /// <param name="sUserID">UserID</param>
    /// <param name="sSessionID">SessionID</param>
    /// <param name="sShopID">交易平台账号ID</param>
    /// <param name="sMsg">返回执行结果</param>
    /// <returns>返回交易平台API入口</returns>
    public delegate Trade_ShopAPIEntity GetShopAPIEntity(string sUserID, string sSessionID, int sShopID, out string sMsg);
    /// <summary>
    /// 保存卡信息
    /// </summary>
    /// <param name="sAccount">卡号</param>
    /// <param name="sCardPassword">卡密码</param>
    /// <param name="sExportTime">发卡时间</param>
    /// <param name="sCardStatus">卡状态</param>
    /// <param name="sAutoSendCardType">卡类型</param>
    /// <param name="sEMailADAccount">邮箱账号</param>
    /// <returns>保存卡信息</returns>
    public delegate void SaveCardList(string sAccount, string sCardPassword, string sExportTime, string sCardStatus, string sAutoSendCardType, string sEMailADAccount);
    /// <summary>
    /// 自动发卡
    /// </summary>
    /// <param name="sUserID">UserID</param>
    /// <param name="sSessionID">SessionID</param>
    /// <param name="sPlatformID">交易平台ID</param>
    /// <param name="sTradePassword">支付密码</param>
    /// <param name="oTradeOrderEntity">订单类</param>
    /// <param name="iTradeID">返回回序ID</param>
    /// <param name="oAPIResult">返回卡的信息</param>
    /// <returns>自动发卡密</returns>
    public delegate bool doAutoSendCardAndPassword(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, string sTradePassword, TradeOrderEntity oTradeOrderEntity, ref int iTradeID, out APIResult oAPIResult);
    /// <summary>
    /// 自动充值
    /// </summary>
    /// <param name="sUserID">UserID</param>
    /// <param name="sSessionID">SessionID</param>
    /// <param name="sPlatformID">交易平台ID</param>
    /// <param name="sTradePassword">支付密码</param>
    /// <param name="oTradeOrderEntity">订单类</param>
    /// <param name="iTradeID">返回回序ID</param>
    /// <param name="sMsg">返回执行结果</param>
    /// <returns>自动充值</returns>
    public delegate bool doAutoTopUp(string sUserID, string sSessionID, string sPlatformID, string sTradePassword, string sShopTypeID, TradeOrderEntity oTradeOrderEntity, ref int iTradeID, out string sMsg);
    /// <summary>
    /// 自动充值发货失败
    /// </summary>
    /// <param name="sUserID">UserID</param>
    /// <param name="sSessionID">SessionID</param>
    /// <param name="sPlatformID">交易平台ID</param>
    /// <param name="sShopTypeID">充值账户类型</param>
    /// <param name="iTradeID">返回回序ID</param>
    /// <param name="iErrorFlag">错误类型</param>
    /// <param name="sRemark">发送的消息内容</param>
    /// <returns>发货失败</returns>
    public delegate bool doAutoTopUpSendError(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, TradeOrderEntity oTradeOrderEntity, int iErrorFlag, int iTradeID, string sRemark);
    /// <summary>
    /// 自动转账
    /// </summary>
    /// <param name="sUserID">sUserID</param>
    /// <param name="sSessionID">sSessionID</param>
    /// <param name="sPlatformID">交易平台ID</param>
    /// <param name="sShopTypeID">发起平台账户类型</param>
    /// <param name="oTradeOrderEntity">订单类</param>
    /// <param name="iTradeID">返回回序ID</param>
    /// <param name="oApiResult">返回转账信息</param>
    /// <returns>自动转账</returns>
    public delegate bool doAutoTransfer(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, string sTradePassword, TradeOrderEntity oTradeOrderEntity, ref int iTradeID, out APIResult oApiResult);

    /// <summary>
    /// 保存执行失败记录
    /// </summary>
    /// <param name="sPlatformID">交易平台ID</param>
    /// <param name="sShopTypeID">发起平台账户类型</param>
    /// <param name="iTradeID">返回回序ID</param>
    /// <param name="oTradeOrderEntity">订单类</param>
    /// <param name="iErrorFlag">错误标志</param>
    /// <param name="sMsg">消息内容</param>
    /// <returns>保存执行失败记录</returns>
    public delegate bool doConsignForAutoSendCardAndPassword(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, string sTradePassword, int iErrorFlag, TradeOrderEntity oTradeOrderEntity, int iTradeID, string sMsg);
    /// <summary>
    /// 保存执行失败记录
    /// </summary>
    /// <param name="sUserID">UserID</param>
    /// <param name="sSessionID">SessionID</param>
    /// <param name="sPlatformID">交易平台ID</param>
    /// <param name="iTradeID">服务器交易编号</param>
    /// <param name="iShopTypeID">发起平台账户类型</param>
    /// <param name="oTradeOrderEntity">订单类</param>
    /// <param name="iErrorFlag">错误类型</param>
    /// <param name="sMsg">消息型容</param>
    /// <returns>保存执行失败记录</returns>
    public delegate bool doConsignForAutoTransfer(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, int iTradeID, int iShopTypeID, TradeOrderEntity oTradeOrderEntity, int iErrorFlag, string sMsg);

    /// <summary>
    /// 登录交易平台
    /// </summary>
    /// <param name="oBindShopEntity">Entity</param>
    /// <param name="oShopAPIEntity">交易平台API入口</param>
    /// <returns>返回绑定店铺信息</returns>
    public delegate Platform_BindShopEntity forTaobaoLogin(Platform_BindShopEntity oBindShopEntity, Trade_ShopAPIEntity oShopAPIEntity);
}

// Stand-in for the product's back-end server, which can't be had here (see the README):
// ServiceForClient.asmx, the web shops' side (bound shops, monitor settings, shop API keys, the
// monitors' automatic transfers and top-ups), messages, the net phone, notices and the mini window.
using System;
using System.Data;
using System.Web.Services;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.StandIn
{
    public partial class ServiceForClient
    {
        private static readonly string[] BINDSHOP = { "ID", "PlatformID", "ShopType", "Account", "Password", "SessionKey", "Cookies", "BindTimes",
            "Status", "IsDeposit", "IsMonitorShop", "LastdoDepositDateTime", "CreateDate" };

        #region 绑定的店铺
        private static Platform_BindShopEntity ToBindShop(DataRow dr)
        {
            Platform_BindShopEntity o = new Platform_BindShopEntity();
            o.ID = I(dr, "ID");
            o.PlatformID = I(dr, "PlatformID");
            o.ShopType = I(dr, "ShopType");
            o.Account = S(dr, "Account");
            o.Password = S(dr, "Password");
            o.SessionKey = S(dr, "SessionKey");
            o.Cookies = S(dr, "Cookies");
            o.BindTimes = I(dr, "BindTimes") ?? 0;
            o.Status = I(dr, "Status") ?? 1;
            o.IsDeposit = I(dr, "IsDeposit") ?? 0;
            o.IsMonitorShop = I(dr, "IsMonitorShop") ?? 0;
            o.LastdoDepositDateTime = D(dr, "LastdoDepositDateTime");
            o.CreateDate = D(dr, "CreateDate");
            return o;
        }

        private static DataRow BindShopRow(string sPlatformID, string sShopType)
        {
            return FindBoth(T("BindShop", BINDSHOP), "PlatformID", sPlatformID, "ShopType", sShopType);
        }

        [WebMethod]
        public DataTable GetBindShopInformationByPlatformID(string sUserID, string sPlatformID, string sSessionID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                return Answer("BindShop", T("BindShop", BINDSHOP).Select(Where("PlatformID", sPlatformID)), "ID:int",
                    "PlatformID:int", "ShopType:int", "Account", "BindTimes:int", "Status:int", "IsDeposit:int", "IsMonitorShop:int", "CreateDate:date");
            }
        }

        /// <summary>
        /// 绑定该类店铺（每类一个；已绑定同一账户时只加绑定次数）
        /// </summary>
        [WebMethod]
        public Platform_BindShopEntity SaveBindShop(string sUserID, string sPlatformID, string sSessionID, string sAccount, string sShopType, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (SessionPlatform(sUserID, sSessionID, sPlatformID) == null || string.IsNullOrEmpty(sAccount))
                {
                    oAPIResult = Fail(string.IsNullOrEmpty(sAccount) ? "请输入店铺账户！" : SESSION_FAILED);
                    return null;
                }
                DataRow dr = BindShopRow(sPlatformID, sShopType);
                if (dr != null && S(dr, "Account") != sAccount)
                {
                    oAPIResult = Fail("已绑定该类店铺的另一个账户，请先解除绑定！");
                    return ToBindShop(dr);
                }
                if (dr == null)
                {
                    DataTable dt = T("BindShop", BINDSHOP);
                    // by name: the seed orders the table's columns otherwise
                    string[] aryValues = { NextID(dt), sPlatformID, sShopType, sAccount, "", "", "", "0", "1", "0", "0", "", Now() };
                    dr = dt.NewRow();
                    for (int i = 0; i < BINDSHOP.Length; i++)
                    {
                        dr[BINDSHOP[i]] = aryValues[i];
                    }
                    dt.Rows.Add(dr);
                }
                dr["BindTimes"] = ((I(dr, "BindTimes") ?? 0) + 1).ToString();
                oAPIResult = Ok();
                return ToBindShop(dr);
            }
        }

        /// <summary>
        /// 保存登录店铺后的会话、Cookie 和监控标志
        /// </summary>
        [WebMethod]
        public Platform_BindShopEntity UpdateBindShop(string sUserID, string sPlatformID, string sSessionID, Platform_BindShopEntity oEntity, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = oEntity == null ? null : Find(T("BindShop", BINDSHOP), "ID", oEntity.ID.ToString());
                if (SessionPlatform(sUserID, sSessionID, sPlatformID) == null || dr == null || S(dr, "PlatformID") != sPlatformID)
                {
                    oAPIResult = Fail(dr == null ? "没有该店铺！" : SESSION_FAILED);
                    return null;
                }
                dr["Password"] = oEntity.Password ?? "";
                dr["SessionKey"] = oEntity.SessionKey ?? "";
                dr["Cookies"] = oEntity.Cookies ?? "";
                dr["IsMonitorShop"] = (oEntity.IsMonitorShop ?? 0).ToString();
                dr["Status"] = (oEntity.Status ?? 1).ToString();
                oAPIResult = Ok();
                return ToBindShop(dr);
            }
        }

        /// <summary>
        /// 解除绑定（要交易密码），返回平台余额，oBindShopEntity 为解除的店铺（Status 0：未绑定）
        /// </summary>
        [WebMethod]
        public PlatForm_BalanceEntity RemoveBindShop(string sUserID, string sPlatformID, string sSessionID, string sTradePw, string sAccount, string sShopType,
            out Platform_BindShopEntity oBindShopEntity, out APIResult oAPIResult)
        {
            lock (Db)
            {
                oBindShopEntity = null;
                DataRow drUser = SessionPlatformUser(sUserID, sSessionID, sPlatformID);
                DataRow dr = BindShopRow(sPlatformID, sShopType);
                string sRefused = drUser == null ? SESSION_FAILED : S(drUser, "TradePassword") != sTradePw ? "交易密码错误！"
                    : dr == null || S(dr, "Account") != sAccount ? "没有绑定该店铺！" : "";
                if (sRefused != "")
                {
                    oAPIResult = Fail(sRefused);
                    return drUser == null ? null : ToBalance(BalanceOf(sPlatformID));
                }
                oBindShopEntity = ToBindShop(dr);
                oBindShopEntity.Status = 0;
                dr.Table.Rows.Remove(dr);
                oAPIResult = Ok();
                return ToBalance(BalanceOf(sPlatformID));
            }
        }

        /// <summary>
        /// 三类店铺（淘宝、拍拍、有啊）各自绑定的店铺，未绑定的一类为 Status 0 的空店铺（主界面的“未绑定”链接据此打开绑定）
        /// </summary>
        [WebMethod]
        public Platform_BindShopEntity[] getAllBindShoEntity(string sUserID, string sPlatformID, string sSessionID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                Platform_BindShopEntity[] ary = new Platform_BindShopEntity[3];
                for (int i = 0; i < 3; i++)
                {
                    DataRow dr = BindShopRow(sPlatformID, (i + 1).ToString());
                    ary[i] = dr == null ? new Platform_BindShopEntity { PlatformID = int.Parse(sPlatformID), ShopType = i + 1, Account = "", BindTimes = 0,
                        Status = 0, IsDeposit = 0, IsMonitorShop = 0 } : ToBindShop(dr);
                }
                return ary;
            }
        }

        [WebMethod]
        public Platform_BindShopEntity DepositShop(string sUserID, string sSessionID, string sTradePW, int sShopTypeID, Platform_BindShopEntity oBindShopEntity, out APIResult oAPIResult)
        {
            return Deposit(sUserID, sSessionID, sTradePW, sShopTypeID, "1", out oAPIResult);
        }

        [WebMethod]
        public Platform_BindShopEntity deDepositShop(string sUserID, string sSessionID, string sTradePW, int sShopTypeID, Platform_BindShopEntity oBindShopEntity, out APIResult oAPIResult)
        {
            return Deposit(sUserID, sSessionID, sTradePW, sShopTypeID, "0", out oAPIResult);
        }

        /// <summary>
        /// 托管（sFlag 1）或取消托管（0）该类店铺，要交易密码
        /// </summary>
        private static Platform_BindShopEntity Deposit(string sUserID, string sSessionID, string sTradePW, int iShopTypeID, string sFlag, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drUser = SessionUser(sUserID, sSessionID);
                DataRow dr = drUser == null ? null : BindShopRow(S(PlatformOf(drUser), "ID"), iShopTypeID.ToString());
                string sRefused = drUser == null ? SESSION_FAILED : S(drUser, "TradePassword") != sTradePW ? "交易密码错误！" : dr == null ? "没有绑定该店铺！" : "";
                if (sRefused != "")
                {
                    oAPIResult = Fail(sRefused);
                    return dr == null ? null : ToBindShop(dr);
                }
                dr["IsDeposit"] = sFlag;
                dr["LastdoDepositDateTime"] = Now();
                oAPIResult = Ok();
                return ToBindShop(dr);
            }
        }
        #endregion

        #region 监控设置和店铺接口
        [WebMethod]
        public Shop_MonitorSettingEntity getShopMonitorSettingByPlatformID(string sUserID, string sPlatformID, string sSessionID,
            out Shop_MonitorSettingForShopTypeEntity oTaobaoEntity, out Shop_MonitorSettingForShopTypeEntity oPaiPaiEntity,
            out Shop_MonitorSettingForShopTypeEntity oYouAEntity, out APIResult oAPIResult)
        {
            lock (Db)
            {
                oTaobaoEntity = oPaiPaiEntity = oYouAEntity = null;
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                oTaobaoEntity = ShopTypeSetting(sPlatformID, 1);
                oPaiPaiEntity = ShopTypeSetting(sPlatformID, 2);
                oYouAEntity = ShopTypeSetting(sPlatformID, 3);
                Shop_MonitorSettingEntity o = Load<Shop_MonitorSettingEntity>("Monitor", sPlatformID);
                if (o == null)
                {
                    o = new Shop_MonitorSettingEntity();
                    o.PlatformID = int.Parse(sPlatformID);
                    o.IsTradingWindowNotice = 0;
                    o.IsTradingVoiceNotice = 0;
                    o.RefreshShopInterval = 60;
                    o.MobileTopupChannel = 0;
                }
                return o;
            }
        }

        private static Shop_MonitorSettingForShopTypeEntity ShopTypeSetting(string sPlatformID, int iShopTypeID)
        {
            Shop_MonitorSettingForShopTypeEntity o = Load<Shop_MonitorSettingForShopTypeEntity>("MonitorForShopType", sPlatformID + "/" + iShopTypeID);
            if (o == null)
            {
                o = new Shop_MonitorSettingForShopTypeEntity();
                o.PlatformID = int.Parse(sPlatformID);
                o.ShopTypeID = iShopTypeID;
            }
            return o;
        }

        [WebMethod]
        public Shop_MonitorSettingEntity SaveMonitor(string sUserID, string sPlatformID, string sSessionID, Shop_MonitorSettingEntity oEntity, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (SessionPlatform(sUserID, sSessionID, sPlatformID) == null || oEntity == null)
                {
                    oAPIResult = Fail(oEntity == null ? "没有设置！" : SESSION_FAILED);
                    return null;
                }
                oEntity.PlatformID = int.Parse(sPlatformID);
                Save("Monitor", sPlatformID, oEntity);
                oAPIResult = Ok();
                return oEntity;
            }
        }

        [WebMethod]
        public Trade_ShopAPIEntity getShopAPIEntity(string sUserID, string sSessionID, int iShopTypeID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = Find(T("ShopAPI", "ShopTypeID", "AppKey", "AppSecret", "Token", "QQ"), "ShopTypeID", iShopTypeID.ToString());
                if (SessionUser(sUserID, sSessionID) == null || dr == null)
                {
                    oAPIResult = Fail(dr == null ? "没有该类店铺的接口设置！" : SESSION_FAILED);
                    return null;
                }
                Trade_ShopAPIEntity o = new Trade_ShopAPIEntity();
                o.ID = iShopTypeID;
                o.AppKey = S(dr, "AppKey");
                o.AppSecret = S(dr, "AppSecret");
                o.Token = S(dr, "Token");
                o.QQ = I(dr, "QQ");
                oAPIResult = Ok();
                return o;
            }
        }
        #endregion

        #region 自动转账和自动充值
        [WebMethod]
        public Platform_AutoTransferEntity getAutoTransferEntityByPlatformID(string sUserID, string sPlatformID, string sSessionID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                Platform_AutoTransferEntity o = Load<Platform_AutoTransferEntity>("AutoTransfer", sPlatformID);
                if (o == null)
                {
                    o = new Platform_AutoTransferEntity();
                    o.PlatformID = int.Parse(sPlatformID);
                    o.UserID = int.Parse(sUserID);
                    o.IsAgreement = 0;
                }
                return o;
            }
        }

        [WebMethod]
        public Platform_AutoTransferEntity SaveAutoTransferSetting(string sUserID, string sPlatformID, string sSessionID, Platform_AutoTransferEntity Entity, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (SessionPlatform(sUserID, sSessionID, sPlatformID) == null || Entity == null)
                {
                    oAPIResult = Fail(Entity == null ? "没有设置！" : SESSION_FAILED);
                    return null;
                }
                Entity.PlatformID = int.Parse(sPlatformID);
                Entity.UserID = int.Parse(sUserID);
                Save("AutoTransfer", sPlatformID, Entity);
                oAPIResult = Ok();
                return Entity;
            }
        }

        /// <summary>
        /// 店铺订单的金额（面值×数量，没有面值时为单价×数量）
        /// </summary>
        private static decimal OrderAmount(TradeOrderEntity oOrder)
        {
            int iQTY = Math.Max(1, oOrder.FiQty > 0 ? oOrder.FiQty : oOrder.FiNum);
            return (oOrder.FdAmount > 0 ? oOrder.FdAmount : oOrder.FdPrice) * iQTY;
        }

        /// <summary>
        /// 店铺订单的自动转账：把订单金额从本平台转到买家留言中的账户，iTradeShareqqId 为交易日志 ID
        /// </summary>
        [WebMethod]
        public bool doAutoTransfer(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, string sTradePassword,
            TradeOrderEntity oTradeOrderEntity, ref int iTradeShareqqId, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drUser = SessionPlatformUser(sUserID, sSessionID, sPlatformID);
                DataRow drTo = oTradeOrderEntity == null ? null : Find(T("Sys_User", USER), "EMailADAccount", oTradeOrderEntity.FsToAccount);
                DataRow drToInfo = drTo == null ? null : PlatformOf(drTo);
                string sRefused = drUser == null ? SESSION_FAILED : drToInfo == null || drTo == drUser ? "收款账户不存在！"
                    : CanPay(drUser, sTradePassword, sPlatformID, OrderAmount(oTradeOrderEntity));
                if (sRefused != "")
                {
                    oAPIResult = Fail(sRefused);
                    return false;
                }
                decimal dAmount = OrderAmount(oTradeOrderEntity);
                iTradeShareqqId = int.Parse(Trade(sPlatformID, -dAmount, "自动转账", oTradeOrderEntity.FsOrderNumber));
                Trade(S(drToInfo, "ID"), dAmount, "自动转账", "来自" + S(drUser, "EMailADAccount"));
                oAPIResult = Ok();
                return true;
            }
        }

        /// <summary>
        /// 记下自动转账订单发货的结果（iConsignFlag：1 发货失败，0 发货出错）
        /// </summary>
        [WebMethod]
        public bool doConsignForAutoTransfer(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, int iTradeShareqqId, int iShopTypeID,
            TradeOrderEntity oTradeOrderEntity, int iConsignFlag, string sErrConsignMsg)
        {
            lock (Db)
            {
                if (SessionPlatform(sUserID, sSessionID, sPlatformID) == null)
                {
                    return false;
                }
                T("ConsignLog", "PlatformID", "ShopTypeID", "TradeLogID", "OrderNumber", "ConsignFlag", "Message", "CreateDate").Rows.Add(sPlatformID,
                    iShopTypeID.ToString(), iTradeShareqqId.ToString(), oTradeOrderEntity == null ? "" : oTradeOrderEntity.FsOrderNumber,
                    iConsignFlag.ToString(), sErrConsignMsg ?? "", Now());
                return true;
            }
        }

        /// <summary>
        /// 店铺订单的自动充值：按订单金额扣款，记充值日志（类型见 ShopRecordType），iTradeLogID 为充值记录 ID
        /// </summary>
        [WebMethod]
        public bool doAutoTopUp(string sUserID, string sSessionID, string sPlatformID, string sTradePassword, string sShopTypeID,
            TradeOrderEntity oTradeOrderEntity, ref int iTradeLogID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drUser = SessionPlatformUser(sUserID, sSessionID, sPlatformID);
                string sRefused = drUser == null ? SESSION_FAILED : oTradeOrderEntity == null || string.IsNullOrEmpty(oTradeOrderEntity.FsToUpMobileNumber)
                    ? "订单没有充值号码！" : CanPay(drUser, sTradePassword, sPlatformID, OrderAmount(oTradeOrderEntity));
                if (sRefused != "")
                {
                    oAPIResult = Fail(sRefused);
                    return false;
                }
                string sOrderNumber = AddTopUpLog(sPlatformID, ShopRecordType(sShopTypeID), oTradeOrderEntity.FsToUpMobileNumber, "自动充值",
                    oTradeOrderEntity, out iTradeLogID);
                Trade(sPlatformID, -OrderAmount(oTradeOrderEntity), "自动充值", sOrderNumber);
                oAPIResult = Ok();
                return true;
            }
        }

        /// <summary>
        /// 把店铺订单记成一条已完成的充值（号码 sNumber，金额见 OrderAmount），返回订单号；iLogID 为该充值记录的 ID
        /// </summary>
        private static string AddTopUpLog(string sPlatformID, string sTypeID, string sNumber, string sTradeName, TradeOrderEntity oOrder, out int iLogID)
        {
            string sOrderNumber = AddTopUpLog(sPlatformID, sTypeID, oOrder.FsTitle ?? "", sNumber, "", sTradeName, Str(oOrder.FdAmount),
                Math.Max(1, oOrder.FiNum), oOrder.FdPrice, OrderAmount(oOrder), oOrder.FsBuyerNick ?? "", oOrder.FsOrderNumber ?? "");
            iLogID = I(Find(T("TopUpLog", TOPUPLOG), "OrderNumber", sOrderNumber), "ID").Value;
            return sOrderNumber;
        }

        /// <summary>
        /// 店铺订单在充值记录中的类型，即客户端读的类型：淘宝（店铺类型 1）2，拍拍（2）3，有啊（3）4
        /// </summary>
        private static string ShopRecordType(string sShopTypeID)
        {
            int iShopTypeID;
            return int.TryParse(sShopTypeID, out iShopTypeID) ? (iShopTypeID + 1).ToString() : sShopTypeID;
        }

        /// <summary>
        /// 记下自动充值订单发货失败（iFailType：1 没有发货地址，2 发货时失败）
        /// </summary>
        [WebMethod]
        public bool doAutoTopUpSendError(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, TradeOrderEntity oTradeOrderEntity,
            int iFailType, int iTradeLogID, string sSendMsg)
        {
            int iShopTypeID;
            int.TryParse(sShopTypeID, out iShopTypeID);
            return doConsignForAutoTransfer(sUserID, sSessionID, sPlatformID, sShopTypeID, iTradeLogID, iShopTypeID, oTradeOrderEntity, iFailType, sSendMsg);
        }
        #endregion

        #region 短信
        private static Sys_MsgInformationEntity MsgInformation(string sUserID)
        {
            Sys_MsgInformationEntity o = Load<Sys_MsgInformationEntity>("MsgInformation", sUserID);
            if (o == null)
            {
                o = new Sys_MsgInformationEntity();
                o.UserID = int.Parse(sUserID);
                o.BuyMsgCount = 0;
                o.UseMsgCount = 0;
            }
            return o;
        }

        /// <summary>
        /// 发短信：每个号码用一条已买的短信，不够时拒绝
        /// </summary>
        [WebMethod]
        public bool SendMsg(string sUserID, string sSessionID, string sMobileNumberList, string sMsgContent, string sMsgRemark,
            ref Sys_MsgInformationEntity oMsgInformationEntity, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionUser(sUserID, sSessionID), out oAPIResult))
                {
                    return false;
                }
                string[] aryNumber = (sMobileNumberList ?? "").Split(new char[] { ',', ';', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Sys_MsgInformationEntity o = MsgInformation(sUserID);
                oMsgInformationEntity = o;
                if (aryNumber.Length == 0 || (o.BuyMsgCount ?? 0) - (o.UseMsgCount ?? 0) < aryNumber.Length)
                {
                    oAPIResult = Fail(aryNumber.Length == 0 ? "请输入手机号码！" : "短信条数不足，请先购买短信！");
                    return false;
                }
                foreach (string sNumber in aryNumber)
                {
                    Send(sNumber, sMsgContent);
                }
                o.UseMsgCount = (o.UseMsgCount ?? 0) + aryNumber.Length;
                Save("MsgInformation", sUserID, o);
                return true;
            }
        }

        /// <summary>
        /// 买短信：不收款，拒绝
        /// </summary>
        [WebMethod]
        public bool SaveMsgInfr(string sUserID, string sPlatformID, string sSessionID, int iTypeID, ref PlatForm_BalanceEntity oBalanceEntity,
            ref Sys_MsgInformationEntity oMsgInformationEntity, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (SessionPlatform(sUserID, sSessionID, sPlatformID) != null)
                {
                    oBalanceEntity = ToBalance(BalanceOf(sPlatformID));
                    oMsgInformationEntity = MsgInformation(sUserID);
                }
                Refused(sUserID, sSessionID, sPlatformID, out oAPIResult);
                return false;
            }
        }

        [WebMethod]
        public Sys_MsgInformationEntity getMsgInformationEntityByUserID(string sUserID, string sSessionID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                return SessionOk(SessionUser(sUserID, sSessionID), out oAPIResult) ? MsgInformation(sUserID) : null;
            }
        }
        #endregion

        #region 网络电话
        [WebMethod]
        public Sys_NetPhoneEntity getSysNetPhone(string sUserID, string sPlatformID, string sSessionID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                return SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult) ? Load<Sys_NetPhoneEntity>("NetPhone", sUserID) : null;
            }
        }

        [WebMethod]
        public Sys_NetPhoneEntity SaveNetPhone(string sUserID, string sPlatformID, string sSessionID, string sAD, string sPW, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (SessionPlatform(sUserID, sSessionID, sPlatformID) == null || string.IsNullOrEmpty(sAD))
                {
                    oAPIResult = Fail(string.IsNullOrEmpty(sAD) ? "请输入网络电话账户！" : SESSION_FAILED);
                    return null;
                }
                Sys_NetPhoneEntity o = Load<Sys_NetPhoneEntity>("NetPhone", sUserID) ?? new Sys_NetPhoneEntity();
                o.ID = 1;
                o.UserID = int.Parse(sUserID);
                o.NetPhoneADAccount = sAD;
                o.NetPhonePW = sPW ?? "";
                o.Status = 1;
                Save("NetPhone", sUserID, o);
                oAPIResult = Ok();
                return o;
            }
        }
        #endregion

        #region 公告、意见和小窗口
        private static DataTable Notices(string sType, int iTop)
        {
            DataRow[] ary = T("Notice", "ID", "NoticeType", "Title", "NoticeContent", "PublishDate").Select(Where("NoticeType", sType), "PublishDate DESC");
            if (iTop > 0 && ary.Length > iTop)
            {
                Array.Resize(ref ary, iTop);
            }
            return Answer("Notice", ary, "ID:int", "Title", "NoticeContent", "PublishDate:date");
        }

        [WebMethod]
        public DataTable GetTop5Notice()
        {
            lock (Db)
            {
                return Notices("0", 5);
            }
        }

        [WebMethod]
        public DataTable GetTop5NoticeForNetPhone()
        {
            lock (Db)
            {
                return Notices("1", 5);
            }
        }

        [WebMethod]
        public DataTable GetNotice(string a, string b, out APIResult c)
        {
            lock (Db)
            {
                return SessionOk(SessionUser(a, b), out c) ? Notices("0", 0) : null;
            }
        }

        /// <summary>
        /// 收下用户的意见
        /// </summary>
        [WebMethod]
        public bool SaveNotice(string sUserID, string sSessionID, string sIdea, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (SessionUser(sUserID, sSessionID) == null || string.IsNullOrEmpty(sIdea))
                {
                    oAPIResult = Fail(string.IsNullOrEmpty(sIdea) ? "请输入意见内容！" : SESSION_FAILED);
                    return false;
                }
                T("Idea", "UserID", "Idea", "CreateDate").Rows.Add(sUserID, sIdea, Now());
                oAPIResult = Ok();
                return true;
            }
        }

        /// <summary>
        /// 有小窗口（种子的 MiniWindow）且该用户没有关过时要显示
        /// </summary>
        [WebMethod]
        public bool isMustShowMiniWindow(string sUserID, string sSession, string sPlatformID, out string sUrl, out string sNoteMsg, out APIResult oAPIResult)
        {
            lock (Db)
            {
                sUrl = sNoteMsg = "";
                if (!SessionOk(SessionPlatform(sUserID, sSession, sPlatformID), out oAPIResult))
                {
                    return false;
                }
                DataTable dt = T("MiniWindow", "URL", "NoteMsg");
                if (dt.Rows.Count == 0 || Find(T("MiniWindowClosed", "UserID"), "UserID", sUserID) != null)
                {
                    return false;
                }
                sUrl = S(dt.Rows[0], "URL");
                sNoteMsg = S(dt.Rows[0], "NoteMsg");
                return true;
            }
        }

        [WebMethod]
        public void closeMiniWindow(string sUserID, string sSession, string sPlatformID)
        {
            lock (Db)
            {
                if (SessionPlatform(sUserID, sSession, sPlatformID) != null && Find(T("MiniWindowClosed", "UserID"), "UserID", sUserID) == null)
                {
                    T("MiniWindowClosed", "UserID").Rows.Add(sUserID);
                }
            }
        }
        #endregion
    }
}

// Stand-in for the product's back-end server, which can't be had here (see the README):
// ServiceForClient.asmx, the shop monitors' automatic card-and-password orders (the card comes
// from the client's own local store; the server records the order it was sent for).
using System.Data;
using System.Web.Services;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.StandIn
{
    public partial class ServiceForClient
    {
        #region 自动发送卡密
        /// <summary>
        /// 记下自动发送卡密的订单（要交易密码），iTradeID 为充值记录 ID
        /// </summary>
        [WebMethod]
        public bool doAutoSendCardAndPassword(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, string sTradePassword,
            TradeOrderEntity oTradeOrderEntity, ref int iTradeID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drUser = SessionPlatformUser(sUserID, sSessionID, sPlatformID);
                string sRefused = drUser == null ? SESSION_FAILED : S(drUser, "TradePassword") != sTradePassword ? "交易密码错误！"
                    : oTradeOrderEntity == null || string.IsNullOrEmpty(oTradeOrderEntity.FsToUpMobileNumber) ? "订单没有卡密！" : "";
                if (sRefused != "")
                {
                    oAPIResult = Fail(sRefused);
                    return false;
                }
                // 记入充值记录，类型 5（主界面的卡密发送记录）；号码为卡号
                AddTopUpLog(sPlatformID, "5", oTradeOrderEntity.FsToAccount ?? "", "卡密发送", oTradeOrderEntity, out iTradeID);
                oAPIResult = Ok();
                return true;
            }
        }

        /// <summary>
        /// 记下自动发送卡密订单发货失败
        /// </summary>
        [WebMethod]
        public bool doConsignForAutoSendCardAndPassword(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, string sTradePassword,
            int iErrorFlag, TradeOrderEntity oTradeOrderEntity, int iTradeID, string sMsg)
        {
            int iShopTypeID;
            int.TryParse(sShopTypeID, out iShopTypeID);
            return doConsignForAutoTransfer(sUserID, sSessionID, sPlatformID, sShopTypeID, iTradeID, iShopTypeID, oTradeOrderEntity, iErrorFlag, sMsg);
        }
        #endregion
    }
}

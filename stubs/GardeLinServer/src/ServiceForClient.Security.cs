// Stand-in for the product's back-end server, which can't be had here (see the README):
// ServiceForClient.asmx, changing the login and trade passwords and checking the trade password.
using System.Data;
using System.Web.Services;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.StandIn
{
    public partial class ServiceForClient
    {
        #region 修改密码
        /// <summary>
        /// 原密码对时改密码：iPasswordType 为 0 是登录密码，为 1 是支付密码；会话不变
        /// </summary>
        [WebMethod]
        public Sys_UserEntity ModifyForPW(string sUserID, string sSessionID, string sOldPassword, string sNewPassword, int iPasswordType, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = SessionUser(sUserID, sSessionID);
                string sColumn = iPasswordType == 1 ? "TradePassword" : "Password";
                string sMsg = dr == null ? SESSION_FAILED
                    : iPasswordType != 0 && iPasswordType != 1 ? "密码类型不正确！"
                    : S(dr, sColumn) != (sOldPassword ?? "") ? "原密码错误！"
                    : string.IsNullOrEmpty(sNewPassword) ? "新密码不能为空！" : "";
                if (sMsg != "")
                {
                    oAPIResult = Fail(sMsg);
                    return null;
                }
                dr[sColumn] = sNewPassword;
                oAPIResult = Ok();
                return ToUser(dr);
            }
        }

        [WebMethod]
        public bool isRightTradePassword(string sUserID, string sSessionID, string sTradePassword, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = SessionUser(sUserID, sSessionID);
                bool bolRight = dr != null && S(dr, "TradePassword") != "" && S(dr, "TradePassword") == sTradePassword;
                oAPIResult = bolRight ? Ok() : Fail(dr == null ? SESSION_FAILED : "支付密码错误！");
                return bolRight;
            }
        }
        #endregion
    }
}

/*
 * Wraps the base login simulator for one shop account. The constructor stores the credentials and
 * error count and subscribes once to SimulateFinished. doSessionKey clears FisFinished, sets
 * AppKey and starts Simulator. The handler copies the outcome into the public fields. Callers wait
 * for FisFinished and then read FbolSuccess, FsSessionKey, FsMsg and FiErrPasswordCount.
 */
using System;
using GardeLin.APIForWebStation.Controls;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 登录店铺并取得店铺的会话（SessionKey）：登录由 002 的 TaobaoLoginSimulator（浏览器登录 TaobaoLogin）完成，
    /// 这里给 LogShop 用的构造函数和结果属性
    /// </summary>
    public class LogShopAndGetSession : TaobaoLoginSimulator
    {
        #region 变量定义
        /// <summary>
        /// 店铺接口设置（AppKey）
        /// </summary>
        public Trade_ShopAPIEntity _oShopAPIEntity;
        /// <summary>
        /// 店铺密码错误的次数（店铺服务器返回的错误才计数）
        /// </summary>
        public int FiErrPasswordCount;
        /// <summary>
        /// Cleared by doSessionKey and set by the finish handler only after every other result
        /// field is written.
        /// </summary>
        public bool FisFinished;
        public bool FbolSuccess;
        public string FsSessionKey = "";
        public string FsMsg = "";
        #endregion

        #region 构造函数
        public LogShopAndGetSession(string sAccount, string sPassword, int iShopTypeID, int iErrPasswordCount, Trade_ShopAPIEntity oShopAPIEntity)
        {
            UserName = sAccount;
            Password = sPassword;
            FiErrPasswordCount = iErrPasswordCount;
            _oShopAPIEntity = oShopAPIEntity;
            // Subscribed once per instance, so repeated doSessionKey calls reuse the same handler.
            SimulateFinished += new SimulateFinishedHandler(LogShopAndGetSession_SimulateFinished);
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 用店铺接口的 AppKey 登录店铺取会话；结束后 FisFinished 为 true
        /// </summary>
        public void doSessionKey()
        {
            FisFinished = false;
            // Taken from the shop API entity on every call, so a change to _oShopAPIEntity between
            // runs takes effect.
            AppKey = _oShopAPIEntity.AppKey;
            Simulator();
        }

        private void LogShopAndGetSession_SimulateFinished(object sender, LoginSimulatorEventArgs e)
        {
            FbolSuccess = !e.HasError;
            // Null results become "", so readers never have to check FsSessionKey or FsMsg for
            // null.
            FsSessionKey = GetSession() ?? "";
            FsMsg = e.ErrorMessage ?? "";
            if (e.HasError && e.IsServerReturn)
            {
                // An error that is not marked IsServerReturn leaves the count unchanged.
                FiErrPasswordCount++;
            }
            FisFinished = true;
        }
        #endregion
    }
}

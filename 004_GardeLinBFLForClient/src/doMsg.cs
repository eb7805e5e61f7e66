/*
 * Wraps the short message calls of the web service: sending messages, saving recharge records,
 * reading a user's message account and sending verification codes. Most methods forward their
 * arguments to FoWebService, pass the returned APIResult to Common.doAPIMsg to fill sMsg and hand
 * back the service's result. SendVerficationCode instead gets its message from the service through
 * a ref string and turns a returned count into a bool.
 */
namespace GardeLin.BFLForClient
{
    /// <summary>
    /// 贩子中心短信服务类
    /// </summary>
    public class doMsg:BFLBaseCls
    {
        #region 构造

        public doMsg()
            : base()
        { }

        /// <summary>
        /// Lets callers supply the service proxy to the base class, while the parameterless form
        /// leaves that to BFLBaseCls.
        /// </summary>
        public doMsg(GardeLin.BFLForClient.GardeLinService.Service oWebService)
            : base(oWebService)
        { }

        #endregion

        #region 信息发送

        /// <summary>
        /// 发送短消息
        /// </summary>
        /// <param name="sUserID">用户id</param>
        /// <param name="sSessionID">用户登录会话ID</param>
        ///<param name="sMobileNumberList">手机号码列表,英文逗号隔开</param>
        ///<param name="sMsgContent">短信内容</param>
        /// <param name="sMsg">描述信息</param>
        /// <param name="oMsgInformationEntity">消息提示或消息发送实体</param>
        /// <returns>发送成功与否bool型</returns>
        public bool sendMsg(
            string sUserID, 
            string sSessionID,
            string sMobileNumberList,
            string sMsgContent,
            string sMsgRemark,
            ref GardeLinService.Sys_MsgInformationEntity oMsgInformationEntity, 
            out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;

            // The entity goes by reference so the service can send back updated values in it. The
            // numbers travel as one comma separated string.
            bool bResult = FoWebService.SendMsg(sUserID, sSessionID, sMobileNumberList, sMsgContent, sMsgRemark, ref oMsgInformationEntity, out oAPIResult);

            Common.doAPIMsg(oAPIResult, out sMsg);

            return bResult;
        }

        #endregion

        #region 短信充值信息保存

        /// <summary>
        /// 短信充值保存
        /// </summary>
        /// <param name="sUserID">用户id</param>
        /// <param name="sSessionID">用户登录会话ID</param>
        /// <param name="sPlatformID">用户所属平台ID</param>
        ///<param name="iTypeID">类型ID 1 短信充值  2短信自动转账平台等</param>
        ///<param name="oBalanceEntity">余额实体</param>
        ///<param name="oMsgInformationEntity">消息提示或消息发送实体</param>
        /// <param name="sMsg">描述信息</param>
        /// <returns>保存成功与否bool型</returns>
        public bool SaveMsgInfr(
            string sUserID,
            string sSessionID,
            string sPlatformID,
            int iTypeID,
            ref GardeLinService.PlatForm_BalanceEntity oBalanceEntity,
            ref GardeLinService.Sys_MsgInformationEntity oMsgInformationEntity, 
            out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;

            // As in the network phone save, platform is passed before session, and both the
            // balance and message entities come back through ref.
            bool bResult = FoWebService.SaveMsgInfr(sUserID, sPlatformID, sSessionID, iTypeID, ref oBalanceEntity, ref oMsgInformationEntity, out oAPIResult);

            Common.doAPIMsg(oAPIResult, out sMsg);

            return bResult;
        }

        #endregion

        #region 获取用户短信充值相关信息

        /// <summary>
        /// 获取短信充值相关信息
        /// </summary>
        /// <param name="sUserID">用户id</param>
        /// <param name="sSessionID">用户登录会话ID</param>
        /// <param name="sMsg">描述信息</param>
        /// <returns>消息信息集合</returns>
        public GardeLinService.Sys_MsgInformationEntity getMsgInformationEntityByUserID(
            string sUserID, 
            string sSessionID,
            out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
             
            // Only user and session identify this request, and no platform ID is sent.
            GardeLinService.Sys_MsgInformationEntity oSys_MsgInformationEntity = FoWebService.getMsgInformationEntityByUserID(sUserID, sSessionID, out oAPIResult);

            Common.doAPIMsg(oAPIResult, out sMsg);

            return oSys_MsgInformationEntity;
        }

        #endregion

        #region 短信发送验证码接口,非先知工具类

        /// <summary>
        /// 短信发送验证码接口(金额分层之类的)
        /// </summary>
        /// <param name="sEmailADAccount">用户邮箱地址</param>
        /// <param name="sPhoneNumber">手机号码(多个手机号码如：手机1,手机2,手机3)</param>
        /// <param name="iUserID">客户ID</param>
        /// <param name="sMsgType">短信内容类型：发送卡密：CardPwd,校验码：SecurityCode,测试：Test,网站快速通知：FastNotice,消费通知短信：ExpenseNotice,充值通知短信：PayNotice
        /// </param>
        /// <param name="sCode">手机验证码</param>
        /// <param name="sMsg">描述信息</param>
        /// <returns>成功与否</returns>
        public bool SendVerficationCode(
            string sEmailADAccount,
            string sPhoneNumber,
            int iUserID,
            string sMsgType,
            string sCode,
            ref string sMsg)
        {
            // Cleared first so an old caller value is not mistaken for the service's reply; the
            // service then writes its own text into it.
            sMsg = "";
            int iCount = FoWebService.SendVerificationCode(sEmailADAccount, sPhoneNumber, iUserID, sMsgType, sCode, ref sMsg);

            // Zero counts as success along with positive values, and only a negative count means
            // failure. For example, a return of 0 gives true and -1 gives false.
            if (iCount>=0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

    }
}

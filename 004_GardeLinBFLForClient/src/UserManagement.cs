using System;
using System.Collections;
using System.Data;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.BFLForClient
{
    /// <summary>
    /// 用户管理：登录、用户信息、登录日志、找回密码
    /// </summary>
    public class UserManagement : BFLBaseCls
    {
        /// <summary>
        /// 设置文件中保存的多个账户（密码）之间的分隔符，Login 窗体按它拆分
        /// </summary>
        private const string SEPARATOR = "L*H&C#@";

        #region 初始化
        public UserManagement()
            : base() { }

        public UserManagement(Service oWebService)
            : base(oWebService) { }
        #endregion

        #region 登录
        /// <summary>
        /// 登录；成功时把账户（勾选保存密码时连同密码）排到保存列表的最前面并加密写入设置文件，
        /// 失败时返回 null，sMsg 为服务的消息
        /// </summary>
        public Sys_UserEntity Login(string sEmailADAccount, string sPassword, string sCPUID, string sNetworkCard, bool bolSavePassword,
            ref ArrayList oArrayListUserName, ref ArrayList oArrayListPW, ref string sMsg)
        {
            APIResult oAPIResult;
            Sys_UserEntity oUserEntity = FoWebService.Login(sEmailADAccount, sPassword, sCPUID, sNetworkCard, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            if (sMsg != "" || oUserEntity == null)
            {
                return null;
            }

            int i = oArrayListUserName.IndexOf(sEmailADAccount);
            if (i >= 0)
            {
                oArrayListUserName.RemoveAt(i);
                if (i < oArrayListPW.Count)
                {
                    oArrayListPW.RemoveAt(i);
                }
            }
            oArrayListUserName.Insert(0, sEmailADAccount);
            oArrayListPW.Insert(0, bolSavePassword ? sPassword : "");

            INIFile oIniFile = new INIFile();
            oIniFile.SetValueByKey("Other", "LastTimeLoginAccount",
                Encrypt.EncryptString(string.Join(SEPARATOR, (string[])oArrayListUserName.ToArray(typeof(string)))));
            oIniFile.SetValueByKey("Other", "LastTimeLoginPasswor",
                Encrypt.EncryptString(string.Join(SEPARATOR, (string[])oArrayListPW.ToArray(typeof(string)))));
            return oUserEntity;
        }

        /// <summary>
        /// 最近一次登录的信息（时间、IP）
        /// </summary>
        public string GetLastTimeLoginInformationByUserID(string sUserID, string sSessionID, ref string sMsg)
        {
            APIResult oAPIResult;
            string sInformation = FoWebService.getLastTimeLogByUserID(sUserID, sSessionID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return sInformation;
        }

        /// <summary>
        /// 登录日志的一页（带序号列 RowIndex），iRowsCount 为日志总行数
        /// </summary>
        public DataTable getLoginLogByUserID(string sUserID, string sSessionID, int iPageIndex, int iPageSize, ref int iRowsCount, ref string sMsg)
        {
            APIResult oAPIResult;
            DataTable dt = FoWebService.getLoginLogByUserID(sUserID, sSessionID, iPageIndex, iPageSize, ref iRowsCount, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            if (dt != null)
            {
                dt = Common.AddRowIndexIndata(dt, iPageIndex, iPageSize);
            }
            return dt;
        }

        /// <summary>
        /// 保存本次在线时长（小时）
        /// </summary>
        public bool SaveOnLineTime(string sUserID, string sPlatformID, string sSessionID, decimal dOnLineTime)
        {
            APIResult oAPIResult;
            return FoWebService.SaveOnLineTime(sUserID, sPlatformID, sSessionID, dOnLineTime, out oAPIResult);
        }
        #endregion

        #region 用户信息
        public Sys_UserEntity getUserEntityByEmailADAccount(string sEmailADAccount, ref string sMsg)
        {
            APIResult oAPIResult;
            Sys_UserEntity oUserEntity = FoWebService.getUserEntityByEmailADAccount(sEmailADAccount, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oUserEntity;
        }

        public PlatForm_BalanceEntity GetBalanceEntityByPlatFormID(string sUserID, string sSessionID, string sPlatFormID, ref string sMsg)
        {
            APIResult oAPIResult;
            PlatForm_BalanceEntity oBalanceEntity = FoWebService.GetBalanceEntityByPlatFormID(sUserID, sSessionID, sPlatFormID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oBalanceEntity;
        }

        /// <summary>
        /// 修改联系信息；已绑定手机时要手机收到的验证码
        /// </summary>
        public Sys_UserEntity ModifyUserContactInformation(string sUserID, string sSessionID, string sAddress, string sMobilePhoneNumber,
            string sQQ, string sMSN, string sVerificationCode, ref string sMsg)
        {
            APIResult oAPIResult;
            Sys_UserEntity oUserEntity = FoWebService.ModifyUserContactInformation(sUserID, sSessionID, sAddress, sMobilePhoneNumber,
                sQQ, sMSN, sVerificationCode, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oUserEntity;
        }

        /// <summary>
        /// 推广的用户数
        /// </summary>
        public int GetMySpreadUserCount(string sUserID, string sSessionID, string sPlatformID, ref string sMsg)
        {
            APIResult oAPIResult;
            int iCount = FoWebService.GetMySpreadUserCount(sUserID, sSessionID, sPlatformID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return iCount;
        }

        /// <summary>
        /// 帮助页面地址，没有时为 null
        /// </summary>
        public Uri GetHelpPageURL(int iTypeID)
        {
            APIResult oAPIResult;
            string sURL = FoWebService.GetHelpPageURL(iTypeID, out oAPIResult);
            return string.IsNullOrEmpty(sURL) ? null : new Uri(sURL);
        }
        #endregion

        #region 找回密码
        /// <summary>
        /// 两个密码保护问题，以 | 分隔
        /// </summary>
        public string GetQuestionNameByUserID(string sUserID, ref string sMsg)
        {
            APIResult oAPIResult;
            string sQuestionName = FoWebService.GetPWProtectionQuestionNameByUserID(sUserID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return sQuestionName;
        }

        /// <summary>
        /// 用邮件收到的验证码重置登录密码，新密码发到邮箱
        /// </summary>
        public bool FindLoginPW(string sUserID, string sEmailADAccount, string sVerificationCode, out string sMsg)
        {
            APIResult oAPIResult;
            bool bolResult = FoWebService.FindLoginPW(sUserID, sEmailADAccount, sVerificationCode, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return bolResult;
        }

        /// <summary>
        /// 找回登录密码第一步：核对身份证号，返回第二步用的凭据
        /// </summary>
        public string FindPassword1ForLogin(string sUserID, string sIdentityCard, out string sMsg)
        {
            APIResult oAPIResult;
            string sResult = FoWebService.FindPassword1ForLogin(sUserID, sIdentityCard, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return sResult;
        }

        /// <summary>
        /// 找回支付密码第一步：核对身份证号，返回第二步用的凭据
        /// </summary>
        public string FindPassword1(string sUserID, string sSessionID, string sIdentityCard, out string sMsg)
        {
            APIResult oAPIResult;
            string sResult = FoWebService.FindPassword1(sUserID, sSessionID, sIdentityCard, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return sResult;
        }

        /// <summary>
        /// 找回登录密码第二步：凭第一步的凭据和两个密码保护答案设新的登录密码
        /// </summary>
        public Sys_UserEntity FindPassword2ForLogin(string sUserID, string sFindCode, string sAnswer, string sAnswer1, string sNewPassword, out string sMsg)
        {
            APIResult oAPIResult;
            Sys_UserEntity oUserEntity = FoWebService.FindPassword2ForLogin(sUserID, sFindCode, sAnswer, sAnswer1, sNewPassword, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oUserEntity;
        }

        /// <summary>
        /// 找回支付密码第二步：凭第一步的凭据和两个密码保护答案设新的支付密码
        /// </summary>
        public Sys_UserEntity FindPassword2(string sUserID, string sSessionID, string sFindCode, string sAnswer, string sAnswer1, string sNewPassword, out string sMsg)
        {
            APIResult oAPIResult;
            Sys_UserEntity oUserEntity = FoWebService.FindPassword2(sUserID, sSessionID, sFindCode, sAnswer, sAnswer1, sNewPassword, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oUserEntity;
        }
        #endregion

        #region 注册和解除绑定
        /// <summary>
        /// 注册新账户（试用版）；iSpreadUserID 为推荐人的用户ID，没有时为 0；成功时返回新用户（未登录）
        /// </summary>
        public Sys_UserEntity Register(string sEmailADAccount, string sPassword, string sTradePassword, string sUserNameChinese,
            string sMobilePhoneNumber, string sQQ, int iSpreadUserID, string sCPUID, string sNetworkCard, out string sMsg)
        {
            APIResult oAPIResult;
            Sys_UserEntity oUserEntity = FoWebService.Register(sEmailADAccount, sPassword, sTradePassword, sUserNameChinese,
                sMobilePhoneNumber, sQQ, iSpreadUserID, sCPUID, sNetworkCard, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oUserEntity;
        }

        /// <summary>
        /// 账户是否已被注册
        /// </summary>
        public bool isExist(string sEmailADAccount, out string sMsg)
        {
            APIResult oAPIResult;
            bool bolResult = FoWebService.isExist(sEmailADAccount, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return bolResult;
        }

        /// <summary>
        /// 用户的姓名（注册时核对推荐人）
        /// </summary>
        public string getUserNameByUserID(string sUserID, out string sMsg)
        {
            APIResult oAPIResult;
            string sUserName = FoWebService.getUserNameByUserID(sUserID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return sUserName;
        }

        /// <summary>
        /// 解除账户与电脑的绑定；在登录界面（没有会话号）时 sSessionID 为邮件收到的"解除硬件绑定"验证码
        /// </summary>
        public Sys_UserEntity delBindLoginWithComputer(string sUserID, string sSessionID, out string sMsg)
        {
            APIResult oAPIResult;
            Sys_UserEntity oUserEntity = FoWebService.delBindLoginWithComputer(sUserID, sSessionID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oUserEntity;
        }
        #endregion

        #region 账户安全
        /// <summary>
        /// 解除主界面锁定：用账户的登录密码在本机重新登录（设置文件中保存的账户不变），成功时返回新的用户
        /// </summary>
        public Sys_UserEntity ClearLock(string sEmailADAccount, string sPassword, string sCPUID, string sNetworkCard, out string sMsg)
        {
            APIResult oAPIResult;
            Sys_UserEntity oUserEntity = FoWebService.Login(sEmailADAccount, sPassword, sCPUID, sNetworkCard, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return sMsg == "" ? oUserEntity : null;
        }

        /// <summary>
        /// 把账户绑定到这台电脑（CPU、网卡），绑定后只能在这台电脑上登录
        /// </summary>
        public Sys_UserEntity BindLoginWithComputer(string sUserID, string sSessionID, string sCPUID, string sNetworkCard, out string sMsg)
        {
            APIResult oAPIResult;
            Sys_UserEntity oUserEntity = FoWebService.BindLoginWithComputer(sUserID, sSessionID, sCPUID, sNetworkCard, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oUserEntity;
        }

        /// <summary>
        /// 修改密码：iPasswordType 为 0 时改登录密码，为 1 时改支付密码；原密码由服务核对
        /// </summary>
        public Sys_UserEntity ModifyPassword(string sUserID, string sSessionID, string sOldPassword, string sNewPassword, int iPasswordType, out string sMsg)
        {
            APIResult oAPIResult;
            Sys_UserEntity oUserEntity = FoWebService.ModifyForPW(sUserID, sSessionID, sOldPassword, sNewPassword, iPasswordType, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oUserEntity;
        }

        /// <summary>
        /// 支付密码是否正确
        /// </summary>
        public bool isRightTradePassword(string sUserID, string sSessionID, string sTradePassword, out string sMsg)
        {
            APIResult oAPIResult;
            bool bolResult = FoWebService.isRightTradePassword(sUserID, sSessionID, sTradePassword, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return bolResult;
        }
        #endregion
    }
}

// Stand-in for the product's back-end server, which can't be had here (see the README):
// ServiceForClient.asmx, the account's operations (login, computer binding, user information,
// login log, password protection and recovery, help pages).
using System;
using System.Data;
using System.Web.Services;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.StandIn
{
    public partial class ServiceForClient
    {
        #region 登录
        /// <summary>
        /// 账户、密码对，账户未绑定电脑或绑定的就是这台电脑时登录成功：发新的会话号并记登录日志
        /// </summary>
        [WebMethod]
        public Sys_UserEntity Login(string sEmailADAccount, string sPassword, string sCPUID, string sNetworkCard, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = Find(T("Sys_User", USER), "EMailADAccount", sEmailADAccount);
                if (dr == null)
                {
                    oAPIResult = Fail("账户不存在！");
                    return null;
                }
                if (S(dr, "Status") == "0")
                {
                    oAPIResult = Fail("账户已被停用！");
                    return null;
                }
                if (S(dr, "Password") != sPassword)
                {
                    dr["LoginErrorTimes"] = ((I(dr, "LoginErrorTimes") ?? 0) + 1).ToString();
                    oAPIResult = Fail("密码错误！");
                    return null;
                }
                if (S(dr, "BindingFlag") == "1" && (S(dr, "NetworkCardIDForBinding") != (sNetworkCard ?? "")
                    || (S(dr, "CPUIDForBinding") != "" && S(dr, "CPUIDForBinding") != sCPUID)))
                {
                    oAPIResult = Fail("该账户已绑定其他电脑，不能在本机登录！");
                    return null;
                }
                dr["LoginErrorTimes"] = "0";
                dr["LoginTimes"] = ((I(dr, "LoginTimes") ?? 0) + 1).ToString();
                dr["SessionID"] = Guid.NewGuid().ToString("N");
                string sIP = Context != null ? Context.Request.UserHostAddress : "";
                T("LoginLog", LOGINLOG).Rows.Add(S(dr, "ID"), sIP, "本机网络", Now());
                oAPIResult = Ok();
                return ToUser(dr);
            }
        }

        /// <summary>
        /// 把账户绑定到这台电脑（网卡、CPU）
        /// </summary>
        [WebMethod]
        public Sys_UserEntity BindLoginWithComputer(string sUserID, string sSessionID, string sCPUID, string sNetworkCard, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = SessionUser(sUserID, sSessionID);
                if (dr == null || string.IsNullOrEmpty(sNetworkCard))
                {
                    oAPIResult = Fail(dr == null ? SESSION_FAILED : "没有取到本机网卡，不能绑定！");
                    return null;
                }
                dr["BindingFlag"] = "1";
                dr["NetworkCardIDForBinding"] = sNetworkCard;
                dr["CPUIDForBinding"] = sCPUID ?? "";
                oAPIResult = Ok();
                return ToUser(dr);
            }
        }

        /// <summary>
        /// 解除绑定；在登录界面（没有会话号）时 sSessionID 为最近发到该账户的验证码
        /// </summary>
        [WebMethod]
        public Sys_UserEntity delBindLoginWithComputer(string sUserID, string sSessionID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = SessionUser(sUserID, sSessionID) ?? (IsLastCode(sUserID, sSessionID) ? Find(T("Sys_User", USER), "ID", sUserID) : null);
                if (dr == null)
                {
                    oAPIResult = Fail("验证码错误或登录已失效！");
                    return null;
                }
                dr["BindingFlag"] = "0";
                dr["NetworkCardIDForBinding"] = "";
                dr["CPUIDForBinding"] = "";
                oAPIResult = Ok();
                return ToUser(dr);
            }
        }

        /// <summary>
        /// 本次之前的最近一次登录
        /// </summary>
        [WebMethod]
        public string getLastTimeLogByUserID(string sUserID, string sSessionID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionUser(sUserID, sSessionID), out oAPIResult))
                {
                    return "";
                }
                DataRow[] ary = T("LoginLog", LOGINLOG).Select(Where("UserID", sUserID));
                if (ary.Length < 2)
                {
                    return "这是您第一次登录本系统。";
                }
                DataRow dr = ary[ary.Length - 2];
                return string.Format("上次登录时间：{0}，登录IP：{1}", S(dr, "CreateDate"), S(dr, "LoginIP"));
            }
        }

        /// <summary>
        /// 登录日志的一页，新的在前；iRowsCount 为总行数
        /// </summary>
        [WebMethod]
        public DataTable getLoginLogByUserID(string sUserID, string sSessionID, int iPageIndex, int iPageSize, ref int iRowsCount, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionUser(sUserID, sSessionID), out oAPIResult))
                {
                    return null;
                }
                DataRow[] ary = T("LoginLog", LOGINLOG).Select(Where("UserID", sUserID));
                Array.Reverse(ary);
                iRowsCount = ary.Length;
                return Answer("LoginLog", Page(ary, iPageIndex, iPageSize), "LoginIP", "LoginInformation", "CreateDate:date");
            }
        }

        /// <summary>
        /// 加上本次在线的小时数
        /// </summary>
        [WebMethod]
        public bool SaveOnLineTime(string sUserID, string sPlatformID, string sSessionID, decimal dOnLineTime, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drInfo = SessionPlatform(sUserID, sSessionID, sPlatformID);
                if (!SessionOk(drInfo, out oAPIResult))
                {
                    return false;
                }
                drInfo["OnLineTime"] = Str(M(drInfo, "OnLineTime") + Math.Max(0, dOnLineTime));
                return true;
            }
        }
        #endregion

        #region 用户信息
        /// <summary>
        /// 按账户查用户（找回密码时用，不带会话号）
        /// </summary>
        [WebMethod]
        public Sys_UserEntity getUserEntityByEmailADAccount(string sEmailADAccount, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = Find(T("Sys_User", USER), "EMailADAccount", sEmailADAccount);
                if (dr == null)
                {
                    oAPIResult = Fail("账户不存在！");
                    return null;
                }
                Sys_UserEntity o = ToUser(dr);
                o.SessionID = null;
                oAPIResult = Ok();
                return o;
            }
        }

        /// <summary>
        /// 注册试用版账户（未付费、未绑定电脑）：账户未被注册、推荐人（有时）存在时建用户、平台和余额，
        /// 注册的电脑记在 RegisterLog 表；返回新用户（没有会话号，要再登录）
        /// </summary>
        [WebMethod]
        public Sys_UserEntity Register(string sEmailADAccount, string sPassword, string sTradePassword, string sUserNameChinese,
            string sMobilePhoneNumber, string sQQ, int iSpreadUserID, string sCPUID, string sNetworkCard, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataTable dtUser = T("Sys_User", USER);
                string sMsg = string.IsNullOrEmpty(sEmailADAccount) || sEmailADAccount.IndexOf('@') < 1 ? "请输入正确的Email账号！"
                    : string.IsNullOrEmpty(sPassword) || string.IsNullOrEmpty(sTradePassword) ? "登录密码和支付密码不能为空！"
                    : Find(dtUser, "EMailADAccount", sEmailADAccount) != null ? "该账号已被注册！"
                    : iSpreadUserID > 0 && Find(dtUser, "ID", iSpreadUserID.ToString()) == null ? "推荐人不存在！" : "";
                if (sMsg != "")
                {
                    oAPIResult = Fail(sMsg);
                    return null;
                }
                DataRow dr = Find(dtUser, "ID", AddAccount(sEmailADAccount, sPassword, sTradePassword).ToString());
                dr["UserNameChinese"] = sUserNameChinese ?? "";
                dr["MobilePhoneNumber"] = sMobilePhoneNumber ?? "";
                dr["QQ"] = sQQ ?? "";
                dr["SpreadUserID"] = iSpreadUserID > 0 ? iSpreadUserID.ToString() : "";
                T("RegisterLog", "UserID", "CPUID", "NetworkCard", "CreateDate").Rows.Add(S(dr, "ID"), sCPUID ?? "", sNetworkCard ?? "", Now());
                oAPIResult = Ok();
                return ToUser(dr);
            }
        }

        [WebMethod]
        public bool isExist(string sEmailADAccount, out APIResult oAPIResult)
        {
            lock (Db)
            {
                oAPIResult = Ok();
                return Find(T("Sys_User", USER), "EMailADAccount", sEmailADAccount) != null;
            }
        }

        [WebMethod]
        public string getUserNameByUserID(string sUserID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = Find(T("Sys_User", USER), "ID", sUserID);
                oAPIResult = dr == null ? Fail("账户不存在！") : Ok();
                return dr == null ? "" : S(dr, "UserNameChinese");
            }
        }

        [WebMethod]
        public PlatForm_informationEntity GetPlatFormInformationByUserID(string sUserID, string sSessionId, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drUser = SessionUser(sUserID, sSessionId);
                DataRow drInfo = drUser == null ? null : PlatformOf(drUser);
                return SessionOk(drInfo, out oAPIResult) ? ToInfo(drInfo) : null;
            }
        }

        [WebMethod]
        public PlatForm_BalanceEntity GetBalanceEntityByPlatFormID(string sUserID, string sSessionID, string sPlatFormID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatFormID), out oAPIResult))
                {
                    return null;
                }
                return ToBalance(BalanceOf(sPlatFormID));
            }
        }

        /// <summary>
        /// 改联系信息；已有手机号时要发到该手机的最近一个验证码
        /// </summary>
        [WebMethod]
        public Sys_UserEntity ModifyUserContactInformation(string sUserID, string sSessionID, string sAddress, string sMobilePhoneNumber,
            string sQQ, string sMSN, string sVerificationCode, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = SessionUser(sUserID, sSessionID);
                if (!SessionOk(dr, out oAPIResult))
                {
                    return null;
                }
                if (S(dr, "MobilePhoneNumber") != "" && !IsLastCode(sUserID, sVerificationCode))
                {
                    oAPIResult = Fail("手机验证码错误！");
                    return null;
                }
                dr["Address"] = sAddress ?? "";
                dr["MobilePhoneNumber"] = sMobilePhoneNumber ?? "";
                dr["QQ"] = sQQ ?? "";
                dr["MSN"] = sMSN ?? "";
                return ToUser(dr);
            }
        }

        /// <summary>
        /// 由该用户推广注册的用户数
        /// </summary>
        [WebMethod]
        public int GetMySpreadUserCount(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return 0;
                }
                return T("Sys_User", USER).Select(Where("SpreadUserID", sUserID)).Length;
            }
        }

        [WebMethod]
        public string GetHelpPageURL(int iTypeID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = Find(T("HelpPage", "TypeID", "URL"), "TypeID", iTypeID.ToString());
                oAPIResult = dr == null ? Fail("没有该帮助页面！") : Ok();
                return dr == null ? "" : S(dr, "URL");
            }
        }
        #endregion

        #region 验证码
        /// <summary>
        /// 记下客户端生成的验证码并把它"发"到邮箱或手机（记在 Outbox 表）；账户不存在时返回 -1
        /// </summary>
        [WebMethod]
        public int SendVerificationCode(string sEmailADAccount, string sPhoneNumber, int iUserID, string sMsgType, string sCode, ref string sMsg)
        {
            lock (Db)
            {
                DataTable dtUser = T("Sys_User", USER);
                DataRow dr = iUserID > 0 ? Find(dtUser, "ID", iUserID.ToString()) : Find(dtUser, "EMailADAccount", sEmailADAccount);
                if (dr == null || string.IsNullOrEmpty(sCode))
                {
                    sMsg = dr == null ? "账户不存在！" : "验证码为空！";
                    return -1;
                }
                T("VerificationCode", "UserID", "MsgType", "Code", "CreateDate").Rows.Add(S(dr, "ID"), sMsgType, sCode, Now());
                string sTo = string.IsNullOrEmpty(sPhoneNumber) ? S(dr, "EMailADAccount") : sPhoneNumber;
                Send(sTo, string.Format("您的{0}验证码是：{1}", sMsgType, sCode));
                sMsg = "";
                return 1;
            }
        }

        private static bool IsLastCode(string sUserID, string sCode)
        {
            DataRow[] ary = T("VerificationCode", "UserID", "MsgType", "Code", "CreateDate").Select(Where("UserID", sUserID));
            return ary.Length > 0 && !string.IsNullOrEmpty(sCode) && S(ary[ary.Length - 1], "Code") == sCode;
        }

        /// <summary>
        /// 发邮件或短信：记在 Outbox 表，并在控制台上写一行（收件人和内容），运行的人在那里读
        /// </summary>
        private static void Send(string sTo, string sContent)
        {
            T("Outbox", "SendTo", "Content", "CreateDate").Rows.Add(sTo, sContent, Now());
            Console.WriteLine("{0} 发往 {1}：{2}", Now(), sTo, sContent.Replace("\r", "").Replace("\n", " "));
        }
        #endregion

        #region 密码保护和找回密码
        [WebMethod]
        public DataTable GetPWProtectionQuestion(string sUserID, string sSessionID, out APIResult oAPIResult)
        {
            return Lookup(sUserID, sSessionID, out oAPIResult, "PWQuestion", "", "ID:int", "QuestionName");
        }

        /// <summary>
        /// 两个问题的名称，以 | 分隔
        /// </summary>
        [WebMethod]
        public string GetPWProtectionQuestionNameByUserID(string sUserID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drInfo = Find(T("PlatForm_information", INFO), "UserID", sUserID);
                oAPIResult = drInfo == null ? Fail("账户不存在！") : Ok();
                return drInfo == null ? "|" : S(drInfo, "QuestionName") + "|" + S(drInfo, "QuestionName1");
            }
        }

        [WebMethod]
        public PlatForm_informationEntity SavePWProtection(string sUserID, string sSessionID, string sIdentityCard, string sQuestion, string sAnswer,
            string sQuestion1, string sAnswer1, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drUser = SessionUser(sUserID, sSessionID);
                if (!SessionOk(drUser, out oAPIResult))
                {
                    return null;
                }
                DataRow drInfo = PlatformOf(drUser);
                if (S(drInfo, "IsPasswordProtection") == "2")
                {
                    oAPIResult = Fail("已申请密码保护，请用修改密码保护！");
                    return ToInfo(drInfo);
                }
                drInfo["IdentityCard"] = sIdentityCard ?? "";
                SetQuestions(drInfo, sQuestion, sAnswer, sQuestion1, sAnswer1);
                return ToInfo(drInfo);
            }
        }

        [WebMethod]
        public PlatForm_informationEntity ModifyPWProtection(string sUserID, string sSessionID, string sOldAnswer, string sOldAnswer1, string sQuestion,
            string sAnswer, string sQuestion1, string sAnswer1, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drUser = SessionUser(sUserID, sSessionID);
                if (!SessionOk(drUser, out oAPIResult))
                {
                    return null;
                }
                DataRow drInfo = PlatformOf(drUser);
                if (S(drInfo, "QuestionAnswer") != sOldAnswer || S(drInfo, "QuestionAnswer1") != sOldAnswer1)
                {
                    oAPIResult = Fail("原密码保护答案不正确！");
                    return ToInfo(drInfo);
                }
                SetQuestions(drInfo, sQuestion, sAnswer, sQuestion1, sAnswer1);
                return ToInfo(drInfo);
            }
        }

        private static void SetQuestions(DataRow drInfo, string sQuestion, string sAnswer, string sQuestion1, string sAnswer1)
        {
            drInfo["QuestionName"] = sQuestion ?? "";
            drInfo["QuestionAnswer"] = sAnswer ?? "";
            drInfo["QuestionName1"] = sQuestion1 ?? "";
            drInfo["QuestionAnswer1"] = sAnswer1 ?? "";
            drInfo["IsPasswordProtection"] = "2";
        }

        /// <summary>
        /// 验证码对时把密码保护的答案发到用户的邮箱
        /// </summary>
        [WebMethod]
        public bool FindPWProtectionAnswer(string sUserID, string sSessionID, string sUserName, string sVerificationCode, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drUser = SessionUser(sUserID, sSessionID);
                if (drUser == null || !IsLastCode(sUserID, sVerificationCode))
                {
                    oAPIResult = Fail(drUser == null ? SESSION_FAILED : "验证码错误！");
                    return false;
                }
                DataRow drInfo = PlatformOf(drUser);
                Send(S(drUser, "EMailADAccount"), string.Format("{0}：{1}；{2}：{3}", S(drInfo, "QuestionName"), S(drInfo, "QuestionAnswer"),
                    S(drInfo, "QuestionName1"), S(drInfo, "QuestionAnswer1")));
                oAPIResult = Ok();
                return true;
            }
        }

        /// <summary>
        /// 找回登录密码第一步：身份证号对时返回第二步用的凭据
        /// </summary>
        [WebMethod]
        public string FindPassword1ForLogin(string sUserID, string sIdentityCard, out APIResult oAPIResult)
        {
            lock (Db)
            {
                return FindPassword(Find(T("Sys_User", USER), "ID", sUserID), sIdentityCard, "登录密码", out oAPIResult);
            }
        }

        /// <summary>
        /// 找回支付密码第一步
        /// </summary>
        [WebMethod]
        public string FindPassword1(string sUserID, string sSessionID, string sIdentityCard, out APIResult oAPIResult)
        {
            lock (Db)
            {
                return FindPassword(SessionUser(sUserID, sSessionID), sIdentityCard, "支付密码", out oAPIResult);
            }
        }

        private static string FindPassword(DataRow drUser, string sIdentityCard, string sKind, out APIResult oAPIResult)
        {
            DataRow drInfo = drUser == null ? null : PlatformOf(drUser);
            if (drInfo == null || S(drInfo, "IsPasswordProtection") == "0" || S(drInfo, "IsPasswordProtection") == "")
            {
                oAPIResult = Fail(drInfo == null ? "账户不存在！" : "您未申请密码保护！");
                return "";
            }
            if (S(drInfo, "IdentityCard") != sIdentityCard)
            {
                oAPIResult = Fail("身份证号码不正确！");
                return "";
            }
            string sToken = Guid.NewGuid().ToString("N");
            T("PasswordFind", "UserID", "Kind", "Token", "CreateDate").Rows.Add(S(drUser, "ID"), sKind, sToken, Now());
            oAPIResult = Ok();
            return sToken;
        }

        /// <summary>
        /// 找回登录密码第二步：第一步的凭据和两个密码保护答案都对时设新的登录密码（原会话失效）
        /// </summary>
        [WebMethod]
        public Sys_UserEntity FindPassword2ForLogin(string sUserID, string sFindCode, string sAnswer, string sAnswer1, string sNewPassword, out APIResult oAPIResult)
        {
            lock (Db)
            {
                return FindPasswordStep2(Find(T("Sys_User", USER), "ID", sUserID), "登录密码", sFindCode, sAnswer, sAnswer1, sNewPassword, out oAPIResult);
            }
        }

        /// <summary>
        /// 找回支付密码第二步
        /// </summary>
        [WebMethod]
        public Sys_UserEntity FindPassword2(string sUserID, string sSessionID, string sFindCode, string sAnswer, string sAnswer1, string sNewPassword, out APIResult oAPIResult)
        {
            lock (Db)
            {
                return FindPasswordStep2(SessionUser(sUserID, sSessionID), "支付密码", sFindCode, sAnswer, sAnswer1, sNewPassword, out oAPIResult);
            }
        }

        private static Sys_UserEntity FindPasswordStep2(DataRow drUser, string sKind, string sFindCode, string sAnswer, string sAnswer1,
            string sNewPassword, out APIResult oAPIResult)
        {
            DataRow drFind = null;
            foreach (DataRow dr in T("PasswordFind", "UserID", "Kind", "Token", "CreateDate").Rows)
            {
                if (drUser != null && S(dr, "UserID") == S(drUser, "ID") && S(dr, "Kind") == sKind && S(dr, "Token") == (sFindCode ?? ""))
                {
                    drFind = dr;
                }
            }
            DataRow drInfo = drUser == null ? null : PlatformOf(drUser);
            string sMsg = drUser == null ? (sKind == "支付密码" ? SESSION_FAILED : "账户不存在！")
                : drFind == null ? "请先核对身份证号码！"
                : S(drInfo, "QuestionAnswer") != (sAnswer ?? "") || S(drInfo, "QuestionAnswer1") != (sAnswer1 ?? "") ? "密码保护答案不正确！"
                : string.IsNullOrEmpty(sNewPassword) ? "新密码不能为空！" : "";
            if (sMsg != "")
            {
                oAPIResult = Fail(sMsg);
                return null;
            }
            drFind.Delete();
            drFind.Table.AcceptChanges();
            if (sKind == "支付密码")
            {
                drUser["TradePassword"] = sNewPassword;
            }
            else
            {
                drUser["Password"] = sNewPassword;
                drUser["SessionID"] = "";
            }
            oAPIResult = Ok();
            return ToUser(drUser);
        }

        /// <summary>
        /// 邮件验证码对时重设登录密码，新密码发到邮箱
        /// </summary>
        [WebMethod]
        public bool FindLoginPW(string sUserID, string sEmailADAccount, string sVerificationCode, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = Find(T("Sys_User", USER), "ID", sUserID);
                if (dr == null || !string.Equals(S(dr, "EMailADAccount"), sEmailADAccount, StringComparison.OrdinalIgnoreCase)
                    || !IsLastCode(sUserID, sVerificationCode))
                {
                    oAPIResult = Fail(dr == null ? "账户不存在！" : "验证码错误！");
                    return false;
                }
                string sPassword = new Random().Next(10000000, 99999999).ToString();
                dr["Password"] = sPassword;
                dr["SessionID"] = "";
                Send(S(dr, "EMailADAccount"), "您的新登录密码是：" + sPassword);
                oAPIResult = Ok();
                return true;
            }
        }
        #endregion
    }
}

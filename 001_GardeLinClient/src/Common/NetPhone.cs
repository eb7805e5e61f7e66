/*
 * Wraps a native VoIP library through platform invoke and turns its window-message notifications
 * into display text. Startup, login, dialing, answering, hanging up, do-not-disturb, status, call
 * info and volume all go straight to the native library, and each returns its result unchanged. To
 * get notifications, a window handle is registered with allywllvoip_RegMsgHandler, and each
 * message it receives is passed to doVOIPMsg. That method reads the event code from WParam. For
 * failed or stopped calls, LParam holds a second reason code, which is handed to doCallFailMsg or
 * doCallStopMsg. For login failures and incoming or cancelled calls, LParam points to ANSI text,
 * which ConvertlParamToStr reads.
 */
using System;
using System.Runtime.InteropServices;//必须要调用的一个类


namespace GardeLin.Client.Common
{
    /// <summary>
    /// NetPhone 网电一体化DLL包装层
    /// </summary>
    public class NetPhone
    {

        public const int MAX_LOGINNAME_LEN = 64;    //用户名最大长度
        public const int MAX_CALLEDNUM_LEN = 25;    //被叫号码最大长度
        public const int MAX_PASSWD_LEN    = 64;    //登录密码最大长度


        public const int  VOIPMSGNumber  = 98989; //语音MSGID号


        //得到默认的字符串
        [DllImport("SoftEIADll.dll")]
        public static extern string allywllvoip_GetDefaultErrStr(ALLYWLL_VOIP_ERR errCode);

        //初始化
        [DllImport("SoftEIADll.dll")]
        public static extern bool allywllvoip_Initialize();

        //卸载
        [DllImport("SoftEIADll.dll")]
        public static extern void allywllvoip_Uninitialize();

        //设置端口值
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_SetEixPort(int iPort);

        //登录服务器
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_Login(string sLoginName, string sPasswd);

        //从服务器上退出
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_LogOut();

        //启动电话功能(拨打电话)
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_StartVoice(string sCalledNo);

        //接起回应
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_AcceptVoice();

        //拨号
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_Dail(char chr);

        /// <summary>
        /// 语音功能停闪机
        /// </summary>
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_Flash();

        //挂机
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_StopVoice();

    	/// <summary>
	    /// 语音功能，设置请勿打扰
	    /// 设为true，则只有当前通话会打入进来，其余的电话都会呼叫失败
	    /// 设为false，则正常模式
	    /// </summary>
	    /// <param name="bSet"></param>
	    /// <returns></returns>
	    [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_SetNotDisturb(bool bSet);

    	/// <summary>
	    /// 语音功能，获取请勿打扰
	    /// 当前是请勿打扰状态，返回true
	    /// </summary>
	    /// <returns></returns>
	    [DllImport("SoftEIADll.dll")]
        public static extern bool allywllvoip_GetNotDisturb();

        /// <summary>
        /// 语音功能，注册消息处理
        /// 设置请求发送窗口句柄，用那个窗口接收语音消息
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="iNotifyAsMsg"></param>
        /// <returns></returns>
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_RegMsgHandler(IntPtr hWnd, IntPtr iNotifyAsMsg);

        /// <summary>
        /// 语音功能，获取当前状态
        /// </summary>
        /// <returns></returns>
        [DllImport("SoftEIADll.dll")]
        public static extern VOIP_PHONE_STATE allywllvoip_GetStatus();

        /// <summary>
        /// 语音功能，获取过程信息
        /// </summary>
        /// <param name="pCallInfo"></param>
        /// <returns></returns>
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_GetCallInfo(System.IntPtr pCallInfo);

        /// <summary>
        /// This overload lets the marshaller fill a _callinfo value directly, so the caller does
        /// not have to manage the memory behind a raw pointer as it does with the IntPtr overload
        /// above.
        /// </summary>
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_GetCallInfo(out _callinfo pCallInfo);

        /// <summary>
        /// 语音功能，设置麦克风音量
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_SetMicVolume(int level);
        /// <summary>
        /// Each of these volume and version calls returns the native result as is; this side does
        /// no range check on level and does not interpret the returned int.
        /// </summary>
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_GetMicVolume();
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_SetSpeakerVolume(int level);
        [DllImport("SoftEIADll.dll")]
        public static extern int allywllvoip_GetSpeakerVolume();
        [DllImport("SoftEIADll.dll")]
        public static extern string allywllvoip_GetVer();

        /// <summary>
        /// 取CITX的版本、客户端程序版本、IEPlguin版本、网络电话客户端程序版本
        /// </summary>
        /// <returns></returns>
        [DllImport("SoftEIADll.dll")]
        public static extern string allywllvoip_GetCropInfo();


        /// <summary>
        /// 拨打电话的时候失败，消息弹出处理函数
        /// </summary>
        /// <param name="iMsg"></param>
        public static string doCallFailMsg(int iMsg)
        {
            // Any reason code that matches no case leaves the message empty, but the failure sound
            // below is still tried for every code.
            string strMsg = "";
            string strTmpFn = "";
            switch (iMsg)
            {
                case (int)VOIP_EVENT.VOIP_EVENT_CALLFAILED_DECLINE:
                    strMsg = "呼叫被拒绝";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLFAILED_UNREACHABLE:
                    strMsg = "呼叫不能到达";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLFAILED_BUSY:
                    strMsg = "对方忙";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLFAILED_NOANSWER:
                    strMsg = "没有应答";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLFAILED_FAILED:
                    strMsg = "异常失败";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLCANCEL_REQUEST:
                    strMsg = "主叫取消";
                    break;
                case (int)VOIP_EVENT.CALLFAILED_NOTENOUGHBALANCE:
                    strMsg = "余额不足";
                    break;
                case (int)VOIP_EVENT.CALLFAILED_NOTFOUNDCALLEE:
                    strMsg = "找不到被叫";
                    break;
                case (int)VOIP_EVENT.CALLFAILED_NETWORKUNAVAILABLE:
                    strMsg = "服务不可用";
                    break;
                case (int)VOIP_EVENT.CALLFAILED_INCOMPULSECALLEE:
                    strMsg = "不完整的被叫";
                    break;
            }
            // The sound plays on every call failure, whatever the reason code. Building the path
            // and playing the file are both inside the try, so a missing file or a playback error
            // is swallowed and the text is still returned.
            try
            {
                strTmpFn = Common.getOtherSoundFileFullName("UnAvailable.wav");
                GardeLin.BFLForClient.doSound.doSound doSnd = new GardeLin.BFLForClient.doSound.doSound();
                doSnd.SoundPlayer(strTmpFn);
            }
            catch
            {
            }
            return strMsg;
        }

        /// <summary>
        /// 拨打电话的时候成功后关闭电话
        /// </summary>
        /// <param name="iMsg"></param>
        public static string doCallStopMsg(int iMsg)
        {
            // An unknown stop reason returns an empty string and plays no sound.
            string strMsg="";
            string strTmpFn = "";
            switch (iMsg)
            {
                // A normal hang-up by either party is silent. Only the network-broken and
                // no-balance reasons below play the unavailable sound, each in its own try block
                // so that a sound error cannot stop the text from being returned.
                case (int)VOIP_EVENT.VOIP_EVENT_CALLSTOP_CALLER:
                    strMsg = "主叫用户挂断";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLSTOP_CALLEE:
                    strMsg = "被叫用户挂断";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLSTOP_NETBROKEN:
                    strMsg = "网络故障";
                    try
                    {
                        strTmpFn = Common.getOtherSoundFileFullName("UnAvailable.wav");
                        GardeLin.BFLForClient.doSound.doSound doSnd = new GardeLin.BFLForClient.doSound.doSound();
                        doSnd.SoundPlayer(strTmpFn);
                    }
                    catch
                    {
                    }
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLSTOP_NOBALANCE:
                    strMsg = "余额不足";
                    try
                    {
                        strTmpFn = Common.getOtherSoundFileFullName("UnAvailable.wav");
                        GardeLin.BFLForClient.doSound.doSound doSnd = new GardeLin.BFLForClient.doSound.doSound();
                        doSnd.SoundPlayer(strTmpFn);
                    }
                    catch
                    {
                    }
                    break;
            }
            return strMsg;
        }

        /// <summary>
        /// 消息转化函数
        /// </summary>
        /// <param name="pCallIn"></param>
        public static string ConvertlParamToStr(IntPtr pCallIn)
        {
            // A zero pointer, for which PtrToStringAnsi gives null, ends as an empty string just
            // as a read failure does. Callers can therefore concatenate the result without
            // checking for null.
            string str = "";
            try
            {
                // Reading the native text behind the pointer can throw. The catch
                // below turns any such failure into an empty string.
                str = Marshal.PtrToStringAnsi(pCallIn) ?? "";
            }
            catch
            {
                str = "";
            }
            return str;
        }
        /// <summary>
        /// 语音消息处理函数
        /// </summary>
        /// <param name="m"></param>
        public static string doVOIPMsg(System.Windows.Forms.Message m)
        {
            
            string strMsg = "";
            // WParam holds the event code. IntPtr.ToInt32 throws OverflowException on a 64-bit
            // process if the value does not fit in 32 bits, so native event codes must stay within
            // int range.
            IntPtr spIniLst = m.WParam;
            // An event code that matches no case returns an empty string, so callers cannot tell
            // an unknown event from a known one with no text.
            switch (spIniLst.ToInt32())
            {
                case (int)VOIP_EVENT.VOIP_EVENT_CALLINGOUT:
                    strMsg = "系统正在呼叫";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_RINGE_CHANGE:
                    strMsg = "本地回铃播放改变";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLSUC:
                    strMsg = "呼叫成功接通";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLFAILED:
                    {
                        // For a failed call, LParam is a reason code and not a pointer. For
                        // example, WParam equal to CALLFAILED with LParam equal to CALLFAILED_BUSY
                        // returns "对方忙" and also tries to play UnAvailable.wav.
                        IntPtr spIniFailed = m.LParam;
                        strMsg = doCallFailMsg(spIniFailed.ToInt32());
                    }
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLSTOP:
                    {
                        // For a stopped call, LParam is likewise a reason code, and doCallStopMsg
                        // decides whether any sound plays.
                        strMsg = doCallStopMsg(m.LParam.ToInt32());
                    }
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_LOGON_SUC:
                    strMsg = "登录成功";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_LOGON_FAILED:
                    {
                        // Here LParam points to the native reason text, which is wrapped in
                        // parentheses. If that text cannot be read, the result is "登录失败()".
                        strMsg = "登录失败("+ConvertlParamToStr(m.LParam)+")";
                    }
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_LOGON_OFFLINE:
                    strMsg = "系统掉线";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CALLINCOMING:
                    // For an incoming call, LParam points to the caller's number as ANSI text,
                    // which is appended after the prefix. An unreadable pointer leaves the prefix
                    // on its own.
                    strMsg = "呼入,主叫:"+ConvertlParamToStr(m.LParam);
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_CANCELINCOMING:
                    strMsg = "呼入取消,主叫:" + ConvertlParamToStr(m.LParam);
                    strMsg = "呼入取消";
                    break;
                case (int)VOIP_EVENT.VOIP_EVENT_LOGON_FORCECLOST:
                    strMsg = "用户被迫下线";
                    break;
            }
            return strMsg;
        }
    }//Class NetPhone


}//namespace GardeLin.Client.Common

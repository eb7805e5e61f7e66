using System.Runtime.InteropServices;

namespace GardeLin.Client.Common
{
    // The types NetPhone.cs passes to and gets from the VoIP SDK (SoftEIADll.dll), with the members
    // NetPhone.cs uses. The SDK is not here and is not rebuilt; the numbers below are this file's own.

    /// <summary>
    /// SDK 错误码（allywllvoip_GetDefaultErrStr 的参数）
    /// </summary>
    public enum ALLYWLL_VOIP_ERR
    {
    }

    /// <summary>
    /// 电话状态（allywllvoip_GetStatus 的返回值）
    /// </summary>
    public enum VOIP_PHONE_STATE
    {
    }

    /// <summary>
    /// 语音消息（WParam）和呼叫失败、挂断的原因（LParam）
    /// </summary>
    public enum VOIP_EVENT
    {
        VOIP_EVENT_CALLINGOUT = 1,
        VOIP_EVENT_RINGE_CHANGE,
        VOIP_EVENT_CALLSUC,
        VOIP_EVENT_CALLFAILED,
        VOIP_EVENT_CALLSTOP,
        VOIP_EVENT_LOGON_SUC,
        VOIP_EVENT_LOGON_FAILED,
        VOIP_EVENT_LOGON_OFFLINE,
        VOIP_EVENT_CALLINCOMING,
        VOIP_EVENT_CANCELINCOMING,
        VOIP_EVENT_LOGON_FORCECLOST,
        VOIP_EVENT_CALLFAILED_DECLINE,
        VOIP_EVENT_CALLFAILED_UNREACHABLE,
        VOIP_EVENT_CALLFAILED_BUSY,
        VOIP_EVENT_CALLFAILED_NOANSWER,
        VOIP_EVENT_CALLFAILED_FAILED,
        VOIP_EVENT_CALLCANCEL_REQUEST,
        CALLFAILED_NOTENOUGHBALANCE,
        CALLFAILED_NOTFOUNDCALLEE,
        CALLFAILED_NETWORKUNAVAILABLE,
        CALLFAILED_INCOMPULSECALLEE,
        VOIP_EVENT_CALLSTOP_CALLER,
        VOIP_EVENT_CALLSTOP_CALLEE,
        VOIP_EVENT_CALLSTOP_NETBROKEN,
        VOIP_EVENT_CALLSTOP_NOBALANCE
    }

    /// <summary>
    /// 通话过程信息（allywllvoip_GetCallInfo 填写）
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _callinfo
    {
    }
}

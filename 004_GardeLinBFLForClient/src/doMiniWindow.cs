/*
 * Asks the remote service whether the client should show its minimised window for a platform, and
 * tells the service when that window is closed. isShowMiniWindow returns the service's decision,
 * with a URL and note text passed back through out parameters and the APIResult message through
 * sMsg. closeMiniWindow sends the user, session and platform and returns nothing.
 */
using System.Windows.Forms;
using GardeLin.UtilityForClient;

using System.Xml.Serialization;


namespace GardeLin.BFLForClient
{
    public class doMiniWindow:BFLBaseCls
    {
        public doMiniWindow() { }
        public doMiniWindow(GardeLinService.Service oWebService)
            :base(oWebService)
        { }

        /// <summary>
        /// 判断是否显示最小化窗口
        /// </summary>
        /// <param name="sUserID">登陆用户的ID</param>
        /// <param name="sSession">登陆用户的Session</param>
        /// <param name="sPlatformID">登陆用户选择的平台ID</param>
        /// <param name="sMsg">消息</param>
        /// <returns>返回是否显示</returns>
        public bool isShowMiniWindow(string sUserID,string sSession,string sPlatformID,out string sUrl,out string sNoteMsg,out string sMsg)
        {
            GardeLinService.APIResult oAPIResult;

            // Exceptions from this call are not caught, so they reach the caller.
            bool bIsShow = FoWebService.isMustShowMiniWindow(sUserID, sSession, sPlatformID, out sUrl, out sNoteMsg, out oAPIResult);

            Common.doAPIMsg(oAPIResult, out sMsg);

            return bIsShow;
        }

        //关闭最小化窗口
        public void closeMiniWindow(string sUserID, string sSession, string sPlatformID)
        {
            // No APIResult is requested, so an exception is the only failure signal.
            FoWebService.closeMiniWindow(sUserID, sSession, sPlatformID);

        }
    }
}

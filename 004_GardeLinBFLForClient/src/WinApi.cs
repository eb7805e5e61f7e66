using System.Runtime.InteropServices;

namespace GardeLin.BFLForClient
{
    /// <summary>
    /// Windows 的系统调用
    /// </summary>
    public static class WinApi
    {
        /// <summary>
        /// 播放系统提示音（0 为系统默认音）
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool MessageBeep(uint uType);
    }
}

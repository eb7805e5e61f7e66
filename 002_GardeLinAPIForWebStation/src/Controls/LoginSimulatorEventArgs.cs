/*
 * Carries the outcome of one login attempt to SimulateFinished handlers: whether it failed, the
 * message to show, and whether the result is marked as coming from the server. All three are plain
 * mutable values that default to false, null and false.
 */
using System;

namespace GardeLin.APIForWebStation.Controls
{
    /// <summary>
    /// 登录结果
    /// </summary>
    public sealed class LoginSimulatorEventArgs : System.EventArgs
    {
        // 是否有错误
        private bool _hasError;
        // 错误信息
        private string _errorMessage;
        // 是否是服务器返回的错误
        private bool _isServerReturn;

        public bool IsServerReturn
        {
            get { return _isServerReturn; }
            set { _isServerReturn = value; }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public bool HasError
        {
            get { return _hasError; }
            set { _hasError = value; }
        }
    }
}

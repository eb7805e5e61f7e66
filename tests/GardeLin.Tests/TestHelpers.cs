using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.Tests
{
    /// <summary>
    /// Closes every message box that opens while it lives (a WinForms timer ticks in the box's
    /// modal loop) and keeps the boxes' texts.
    /// </summary>
    internal class ModalBoxes : IDisposable
    {
        public readonly List<string> FsTexts = new List<string>();
        private readonly Timer _oTimer = new Timer();

        public ModalBoxes()
        {
            _oTimer.Interval = 50;
            _oTimer.Tick += delegate
            {
                List<Form> oForms = new List<Form>();
                foreach (Form oForm in Application.OpenForms)
                {
                    oForms.Add(oForm);
                }
                foreach (Form oForm in oForms)
                {
                    if (oForm.GetType().Name == "MessageBoxForm")
                    {
                        FsTexts.Add((string)TestHelpers.Member(oForm, "msgbox_text"));
                        oForm.Close();
                    }
                }
            };
            _oTimer.Start();
        }

        public void Dispose()
        {
            _oTimer.Dispose();
        }
    }

    /// <summary>
    /// What the test classes share (used with `using static`): a form's private controls and
    /// handlers, new accounts on the stand-in, logging in as the client does, a new local database folder.
    /// </summary>
    internal static class TestHelpers
    {
        #region 窗体
        public static FieldInfo Field(object o, string sName)
        {
            return o.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        public static object Member(object o, string sName)
        {
            return Field(o, sName).GetValue(o);
        }

        public static void SetText(object oForm, string sControl, string sText)
        {
            ((Control)Member(oForm, sControl)).Text = sText;
        }

        /// <summary>
        /// Runs the form's handler (e.g. buttonOK_Click) as a click would
        /// </summary>
        public static void Click(object oForm, string sHandler)
        {
            oForm.GetType().GetMethod(sHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oForm, new object[] { null, null });
        }
        #endregion

        #region 账户和登录
        /// <summary>
        /// A new account name: sName, eight random hex digits, @example.com
        /// </summary>
        public static string AccountName(string sName)
        {
            return sName + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
        }

        /// <summary>
        /// A new unpaid account on the stand-in (AccountName(sName)); returns its name.
        /// </summary>
        public static string NewAccount(StandInFixture oStandIn, string sName, string sPassword = "pw", string sTradePassword = "tpw")
        {
            string sAccount = AccountName(sName);
            oStandIn.FoHost.AddAccount(sAccount, sPassword, sTradePassword);
            return sAccount;
        }

        /// <summary>
        /// 004's login (UserManagement.Login) with the saved-account lists it keeps up to date
        /// </summary>
        public static Sys_UserEntity Login(string sAccount, string sPassword, string sNetworkCard, bool bolSavePassword,
            ArrayList oNames, ArrayList oPasswords, out string sMsg)
        {
            sMsg = "";
            return new UserManagement().Login(sAccount, sPassword, "", sNetworkCard, bolSavePassword, ref oNames, ref oPasswords, ref sMsg);
        }

        public static Sys_UserEntity Login(string sAccount, string sPassword, string sNetworkCard, out string sMsg)
        {
            return Login(sAccount, sPassword, sNetworkCard, false, new ArrayList(), new ArrayList(), out sMsg);
        }
        #endregion

        /// <summary>
        /// A new, empty folder GardeLinDb... in the temp folder, for the local database (SysDb.mdb in the working folder)
        /// </summary>
        public static string NewDbFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "GardeLinDb" + Guid.NewGuid().ToString("N"))).FullName;
        }
    }
}

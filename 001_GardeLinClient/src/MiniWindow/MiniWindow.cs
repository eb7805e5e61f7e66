using System;
using System.Drawing;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MiniWindow
{
    /// <summary>
    /// 登录后在屏幕右下角显示的小窗口，打开服务器给的网页；关闭后告诉服务器，不再显示
    /// </summary>
    public partial class MiniWindow : Form
    {
        public Sys_UserEntity FoUserEntity;
        public PlatForm_informationEntity FoPlatForminformationEntity;
        public string FsUrl;

        public MiniWindow(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, string sUrl)
        {
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FsUrl = sUrl;
            InitializeComponent();
            linkLabelUrl.Text = sUrl;
            Rectangle oArea = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(oArea.Right - Width, oArea.Bottom - Height);
        }

        private void linkLabelUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("iexplore.exe", FsUrl);
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }

        private void MiniWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                new doMiniWindow().closeMiniWindow(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.ToString());
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
    }
}

using System.Windows.Forms;

namespace GardeLin.Client.MiniWindow
{
    /// <summary>
    /// 登录后服务器要求显示小窗口时的提示：确定后打开小窗口
    /// </summary>
    public partial class isShowMiniWindow : Form
    {
        /// <summary>
        /// sNoteMsg：服务器给的提示文字，没有时用默认的
        /// </summary>
        public isShowMiniWindow(string sNoteMsg)
        {
            InitializeComponent();
            // A null or empty note keeps the label's designer text.
            if (!string.IsNullOrEmpty(sNoteMsg))
            {
                labelNote.Text = sNoteMsg;
            }
        }
    }
}

/*
 * Shows a top-up receipt on a panel and prints or previews it, with one drawing routine serving
 * both. The constructor stores the five receipt values; getOrderLines formats them into text
 * lines, and drawOrder lays those lines out on whatever Graphics it is given. panelOrder_Paint
 * passes a rectangle inset into the panel, while the PrintDocument's PrintPage handler passes the
 * page margin bounds. Both preview and print first check that a printer is installed.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 充值凭证：窗口里显示，用 System.Drawing.Printing 打印（预览、选打印机）
    /// </summary>
    public partial class PrintOrder : Form
    {
        #region 变量定义
        /// <summary>
        /// Fixed at construction; the receipt shows whatever values were passed, with no checks.
        /// </summary>
        private string _sBusiness;
        private string _sNumber;
        private decimal _dPrice;
        private DateTime _dtTopupTime;
        private decimal _dAmount;
        #endregion

        #region 构造函数
        /// <param name="sBusiness">充值业务</param>
        /// <param name="sNumber">充值号码</param>
        /// <param name="dPrice">充值面值</param>
        /// <param name="dtTopupTime">充值时间</param>
        /// <param name="dAmount">实收金额</param>
        public PrintOrder(string sBusiness, string sNumber, decimal dPrice, DateTime dtTopupTime, decimal dAmount)
        {
            this._sBusiness = sBusiness;
            this._sNumber = sNumber;
            this._dPrice = dPrice;
            this._dtTopupTime = dtTopupTime;
            this._dAmount = dAmount;
            InitializeComponent();
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 凭证的各行（第一行为标题）
        /// </summary>
        public string[] getOrderLines()
        {
            // Seven lines: index 0 is the title, index 5 the time and the last the closing line.
            // Prices use two decimals, so 50 shows as 50.00元.
            return new string[] {
                "充 值 凭 证",
                string.Format("充值业务：{0}", this._sBusiness),
                string.Format("充值号码：{0}", this._sNumber),
                string.Format("充值面值：{0:0.00}元", this._dPrice),
                string.Format("实收金额：{0:0.00}元", this._dAmount),
                string.Format("充值时间：{0:yyyy-MM-dd HH:mm:ss}", this._dtTopupTime),
                "谢谢惠顾，欢迎再来！" };
        }

        /// <summary>
        /// 在 oBounds 左上角画出凭证：窗口和打印共用
        /// </summary>
        public void drawOrder(Graphics oGraphics, Rectangle oBounds)
        {
            string[] aryLines = getOrderLines();
            using (Font oTitleFont = new Font("宋体", 14F, FontStyle.Bold))
            using (Font oFont = new Font("宋体", 10.5F))
            {
                // Only the Left and Top of oBounds are used; text is not clipped to its width or
                // height.
                float fTop = oBounds.Top;
                for (int i = 0; i < aryLines.Length; i++)
                {
                    Font oLineFont = i == 0 ? oTitleFont : oFont;
                    // The title is shifted 60 pixels right; each line then moves fTop down by its
                    // font height plus 6.
                    oGraphics.DrawString(aryLines[i], oLineFont, Brushes.Black, oBounds.Left + (i == 0 ? 60 : 0), fTop);
                    fTop += oLineFont.GetHeight(oGraphics) + 6;
                    // 标题下和时间下各一条线
                    if (i == 0 || i == aryLines.Length - 2)
                    {
                        oGraphics.DrawLine(Pens.Black, oBounds.Left, fTop, oBounds.Left + 260, fTop);
                        fTop += 8;
                    }
                }
            }
        }

        /// <summary>
        /// 没有打印机时打印和预览都会失败：先提示
        /// </summary>
        private bool isHavePrinter()
        {
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                return true;
            }
            MessageBox.Show("本机没有安装打印机，请先安装打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }
        #endregion

        #region 界面事件
        private void panelOrder_Paint(object sender, PaintEventArgs e)
        {
            // The 300 by 240 panel gives a rectangle at (15, 15) sized 270 by 210.
            drawOrder(e.Graphics, new Rectangle(15, 15, this.panelOrder.Width - 30, this.panelOrder.Height - 30));
        }

        private void printDocumentOrder_PrintPage(object sender, PrintPageEventArgs e)
        {
            drawOrder(e.Graphics, e.MarginBounds);
            // Only one page is printed.
            e.HasMorePages = false;
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (isHavePrinter())
                {
                    // The preview renders pages by raising PrintPage on the shared
                    // printDocumentOrder.
                    this.printPreviewDialogOrder.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("PrintOrder:{0}", ex.ToString()));
                MessageBox.Show("打印预览失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // printDialogOrder shares printDocumentOrder, so the printer chosen there is the
                // one Print uses; Cancel prints nothing.
                if (isHavePrinter() && this.printDialogOrder.ShowDialog() == DialogResult.OK)
                {
                    this.printDocumentOrder.Print();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("PrintOrder:{0}", ex.ToString()));
                MessageBox.Show("打印失败，请检查打印机：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}

/*
 * Event handlers for the main form: a tooltip for the game-area combo box, links and buttons that
 * open the points, upgrade, spread-member and customer-service windows, and alternating row
 * colours for five grids. Each handler catches any exception and writes it to the log through a
 * new LogWriter instead of letting it reach the form. The upgrade handler is the only one that
 * takes data back from its dialog, and it then triggers the refresh handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;
using GardeLin.Client.MainPage;


namespace GardeLin.Client
{
    public partial class MainForm : Form
    {
        //-- 鼠标放在查询结果处，显示提示文字 全部
        private void comboBoxGameArea_MouseHover(object sender, EventArgs e)
        {
            try
            {
                string lsToolTip = this.comboBoxGameArea.Text; //获得下拉框文字
                // Text that is only whitespace fails the Trim check, so no tooltip is shown for
                // it.
                if (!string.IsNullOrEmpty(lsToolTip) && lsToolTip.Trim() != "")
                {
                    // SetToolTip covers later hovers over the combo box, while Show displays the
                    // text at once, anchored to the form rather than the combo box.
                    this.toolTip1.SetToolTip(this.comboBoxGameArea, lsToolTip);
                    this.toolTip1.Show(lsToolTip, this);
                }
            }
            catch (Exception lo_Ex)
            {
                // The exception is only logged, prefixed with a colon, and is not rethrown, so the
                // form keeps running after a failed tooltip.
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //-- 鼠标移走
        private void comboBoxGameArea_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Hide is given the same window that Show used in the hover handler, which is what
                // removes the tooltip shown there.
                this.toolTip1.Hide(this);
            }
            catch (Exception lo_Ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //-- 鼠标点击积分回馈
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog is modal, so the main form waits here until the points window closes.
                integralSearch lofrmIntegralSearch = new integralSearch(this.FoUserEntity, this.FoPlatForminformationEntity);
                lofrmIntegralSearch.ShowDialog();
            }
            catch (Exception lo_Ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //-- 鼠标点击软件更新
        private void linkLabelSoftUpgrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A platform flag of 3 or more disables the link for good and returns, so the
                // permission check and the upgrade dialog are never reached.
                if (this.FoPlatForminformationEntity.PlatFormFlag.Value >= 3)
                {
                    this.linkLabelSoftUpgrade.Enabled = false;
                    return;
                }
                // Access depends on both the software-update menu entry and the platform flag.
                if (doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.软件更新, this.FoPlatForminformationEntity.PlatFormFlag.Value))
                {
                    SoftUpgrade lofrmSoftUpgrade = new SoftUpgrade(this.FoUserEntity, this.FoPlatForminformationEntity, this.FoBalanceEntity);
                    // Only an OK result changes anything; cancelling leaves the current balance
                    // entity and skips the refresh.
                    if (lofrmSoftUpgrade.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's balance entity replaces this form's copy before the refresh
                        // handler runs, which is passed null sender and arguments.
                        this.FoBalanceEntity = lofrmSoftUpgrade.FoBalanceEntity;
                        this.linkLabelRefresh_Click(null, null);
                    }
                }
            }
            catch (Exception lo_Ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //-- 鼠标点击我推广的会员
        private void labelSpreadUseQTY_Click(object sender, System.EventArgs e)
        {
            try
            {
                MySpreadUserSearch lofrmMySpreadUserSearch = new MySpreadUserSearch(this.FoUserEntity, this.FoPlatForminformationEntity);
                lofrmMySpreadUserSearch.ShowDialog();
            }
            catch (Exception lo_Ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //-- 手机充值/话费代充处理记录
        private void dataGridViewMobileChongZhiLog_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                // Row parity picks the colour: row 0 is light gray, row 1 white, row 2 light gray
                // again. It is set on the row's default style before every paint.
                this.dataGridViewMobileChongZhiLog.Rows[e.RowIndex].DefaultCellStyle.BackColor = ((e.RowIndex % 2) == 0) ? Color.LightGray : Color.White;
            }
            catch (Exception lo_Ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //-- 淘宝交易
        private void dataGridViewTaoBao_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                // Uses the same even-gray, odd-white rule as the other grids.
                this.dataGridViewTaoBao.Rows[e.RowIndex].DefaultCellStyle.BackColor = ((e.RowIndex % 2) == 0) ? Color.LightGray : Color.White;
            }
            catch (Exception lo_Ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //-- 拍拍交易
        private void dataGridViewPaiPai_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                // Uses the same even-gray, odd-white rule as the other grids.
                this.dataGridViewPaiPai.Rows[e.RowIndex].DefaultCellStyle.BackColor = ((e.RowIndex % 2) == 0) ? Color.LightGray : Color.White;
            }
            catch (Exception lo_Ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //-- 有啊交易
        private void dataGridViewYouA_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                // Uses the same even-gray, odd-white rule as the other grids.
                this.dataGridViewYouA.Rows[e.RowIndex].DefaultCellStyle.BackColor = ((e.RowIndex % 2) == 0) ? Color.LightGray : Color.White;
            }
            catch (Exception lo_Ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //-- 卡密兑换日志
        private void dataGridViewCardAutoSend_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                // Uses the same even-gray, odd-white rule as the other grids.
                this.dataGridViewCardAutoSend.Rows[e.RowIndex].DefaultCellStyle.BackColor = ((e.RowIndex % 2) == 0) ? Color.LightGray : Color.White;
            }
            catch (Exception lo_Ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //--鼠标点击客服留言
        private void buttonGoCS_Click(object sender, EventArgs e)
        {
            try
            {
                CS lofrmCS = new CS(this.FoUserEntity, this.FoPlatForminformationEntity);
                // Unlike the other windows, Show is non-modal, so the main form stays usable and
                // each click opens another customer-service window.
                lofrmCS.Show();
            }
            catch (Exception lo_Ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", lo_Ex.ToString()));
            }
        }

        //-- begin

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, meaning Dispose was called
            // explicitly rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form dispose runs last, after this form's own components are released.
            base.Dispose(disposing);
        }
        //-- end
    }
}

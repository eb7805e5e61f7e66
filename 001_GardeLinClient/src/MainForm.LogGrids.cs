/*
 * Handles the main form's menu, toolbar, grid and combo-box events: it opens help pages in a
 * browser, starts or stops monitoring for three shop types, binds top-up log tables to grids, acts
 * on a right-clicked grid row, and gathers a top-up order from cascading combo boxes. The grid
 * MouseDown handlers store the clicked grid and cell in shared fields that the context-menu
 * handlers read, so a mouse-down must come first. The business, channel, face-value and quantity
 * boxes rebind one another in turn before buttonChongzhi_Click reads them. Most handlers log
 * exceptions through LogWriter instead of rethrowing.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.UtilityForClient;
using GardeLin.Shop;
using GardeLin.Client.Common;


namespace GardeLin.Client
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens a fixed page in iexplore.exe. If the process cannot start, for example because the
        /// executable is missing, Process.Start throws and the error is only written to the log.
        /// </summary>
        private void toolStripMenuItemSoftManual_Click(object sender, EventArgs e)
        {
            try
            {
                String url = "http://www.rechargevendor.example/page/html/video.php";
                Process.Start("iexplore.exe", url);
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
       

        }

        /// <summary>
        /// Same pattern as the manual item, with a different fixed page.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                String url = "http://www.rechargevendor.example/news/class/?118.html";

                Process.Start("iexplore.exe", url);
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
          
        
        }

        /// <summary>
        /// Delegates to doCardManger with 0; what that argument selects is decided inside
        /// doCardManger.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                doCardManger(0);
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }

 


        #region shopmintor

        /// <summary>
        /// 开启店铺监控
        /// </summary>
        /// <returns></returns>
        private Boolean doShopControlForStart()
        {
            try
            {
                // Shop bind information is loaded lazily. Only the field for shop type 1 is tested
                // for null, so the load runs whenever that entity is missing, whatever the state
                // of the other two.
                if (_oBindShopEntityForTaobao == null)
                {
                    initShopBindInformation();
                }
               
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }

            // Returns true on every path, including after a load failure that was caught, so
            // doStartOrStopShopMinitor continues in all cases.
            return true;
        }

        /// <summary>
        /// Builds a new ShopMinitor on each call from the form's user, platform, balance and three
        /// bind entities, then forwards the toggle request. The per-shop flag and password fields
        /// are passed by ref, so whatever the monitor writes goes straight back into the caller's
        /// fields.
        /// </summary>
        private void doStartOrStopShopMinitor(ToolStripButton oObj, int iShopType, String sShopName, Int32 iBindShopStatus, String sShopAccount, ref Boolean isShopControlFlag, ref Boolean isSaveTradePW, ref String sTradePw, ref String sTradePwForShop, ref Boolean isSaveShopPW, ref String sShopPW)
        {
            try
            {
                if (doShopControlForStart() == true)
                {
                    // Fresh shop objects replace FoTaoBaoShop and FoPaiPaiShop on every toggle and
                    // are handed to the monitor. Whatever those fields held before is no longer
                    // referenced here.
                    FoTaoBaoShop = new TaoBaoShop();
                    FoPaiPaiShop = new PaiPaiShop();
                    ShopMinitor oShopMintoter = new ShopMinitor(_oUserEntity, _oPlatForminformationEntity, _oBalanceEntity, _oBindShopEntityForTaobao, _oBindShopEntityForPaiPai, _oBindShopEntityForYouA, FoTaoBaoShop, FoPaiPaiShop);
                    oShopMintoter.doStartOrStopShopMinitor(oObj, iShopType, sShopName, iBindShopStatus, sShopAccount, ref isShopControlFlag, ref isSaveTradePW, ref sTradePw, ref sTradePwForShop, ref isSaveShopPW, ref sShopPW);

                    // The monitor can replace the balance and bind entities. Copying them back
                    // means the next toggle, and the deposit checks in the click handlers, start
                    // from the updated objects.
                    _oBalanceEntity = oShopMintoter._oBalanceEntity;
                    _oBindShopEntityForTaobao = oShopMintoter._oBindShopEntityForTaobao;
                    _oBindShopEntityForPaiPai = oShopMintoter._oBindShopEntityForPaiPai;
                    _oBindShopEntityForYouA = oShopMintoter._oBindShopEntityForYouA;

                }
            }
            catch (Exception ex)
            {
                new GardeLin.UtilityForClient.LogWriter().Write((":" + ex.ToString()));
            }
        }


        /// <summary>
        /// Toggle for shop type 1. The order is: a right check through isHaveRightToDo for
        /// Menu.自动充值, then a check that a bind entity exists, then the deposit check, the toggle,
        /// and a timer update.
        /// </summary>
        private void toolStripButtonTaoBao_Click(object sender, EventArgs e)
        {
            try
            {
                if (GardeLin.BFLForClient.doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.自动充值, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {
                    return;
                }

                // With no bind entity, the click does nothing and shows no message.
                if (_oBindShopEntityForTaobao != null)
                {
                    // IsDeposit is nullable. Null, 0 or a negative value lets monitoring go ahead.
                    // Any positive value stops the click and shows a message telling the user to
                    // stop offline hosting first.
                    if (_oBindShopEntityForTaobao.IsDeposit.HasValue)
                    {
                        if (_oBindShopEntityForTaobao.IsDeposit.Value > 0)
                        {
                            MessageBox.Show("店铺托管中不能进行监控，请先停止离线托管!", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                    }


                    // Passes type 1 with the per-shop password fields for this shop. isSaveTradePW
                    // and sTradePw are shared by all three shop handlers, so a trade password
                    // saved through one shop is what the others receive.
                    doStartOrStopShopMinitor(toolStripButtonTaobao, 1, "淘宝", (Int32)_oBindShopEntityForTaobao.Status, _oBindShopEntityForTaobao.Account, ref isShopControlFlagForTaobao, ref isSaveTradePW, ref sTradePw, ref sTradePwForTaobao, ref isSaveShopPwForTaobao, ref sShopPwForTaobao);


                    // Runs after the toggle, so it sees the flag value that
                    // doStartOrStopShopMinitor wrote through ref.
                    StartOrStopTimerShopMintor();
                }

            }
            catch (Exception ex)
            {
                // Unlike most handlers in this file, a failure here is shown in a message box as
                // well as logged.
                MessageBox.Show(ex.Message.ToString(), "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                new LogWriter().Write("toolStripButtonTaoBao_Click:" + ex.ToString());
            }
        }

        /// <summary>
        /// Toggle for shop type 2. It uses the same steps as type 1, plus an isCanUseWithMsg check
        /// at level 1 that runs after the right check and before the deposit check.
        /// </summary>
        private void toolStripButtonPaiPai_Click(object sender, EventArgs e)
        {
            try
            {
                if (GardeLin.BFLForClient.doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.拍拍店铺监控, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {
                    return;
                }
                // Returns as soon as isCanUseWithMsg reports false for the given message and level
                // 1.
                if(isCanUseWithMsg("普通用户不能进行店铺监控，请您购本软件！",1)==false)
                {
                    return;
                }
                if (_oBindShopEntityForPaiPai != null)
                {

                    if (_oBindShopEntityForPaiPai.IsDeposit.HasValue)
                    {
                        if (_oBindShopEntityForPaiPai.IsDeposit.Value > 0)
                        {
                            MessageBox.Show("店铺托管中不能进行监控，请先停止离线托管!", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                    }


                    // Type 2 uses its own flag and password fields but shares the trade-password
                    // pair with the other shop types.
                    doStartOrStopShopMinitor(toolStripButtonPaiPai, 2, "拍拍", (Int32)_oBindShopEntityForPaiPai.Status, _oBindShopEntityForPaiPai.Account, ref isShopControlFlagForPaiPai, ref isSaveTradePW, ref sTradePw, ref sTradePwForPaiPai, ref isSaveShopPwForPaiPai, ref sShopPwForPaiPai);

                    StartOrStopTimerShopMintor();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                new LogWriter().Write("toolStripButtonPaiPai_Click:" + ex.ToString());
            }

        }

        /// <summary>
        /// Toggle for shop type 3. The only gate is isCanUseWithMsg; there is no right check and no
        /// IsDeposit check before the toggle.
        /// </summary>
        private void toolStripButtonYouA_Click(object sender, EventArgs e)
        {
            try
            {

                if (isCanUseWithMsg("普通用户不能进行店铺监控，请您购本软件！", 1) == false)
                {
                    return;
                }
                // Reads Status and Account from _oBindShopEntityForYouA directly, with no null
                // test in this handler.
                doStartOrStopShopMinitor(toolStripButtonYouA, 3, "有啊", (Int32)_oBindShopEntityForYouA.Status, _oBindShopEntityForYouA.Account, ref isShopControlFlagForYouA, ref isSaveTradePW, ref sTradePw, ref sTradePwForYouA, ref isSaveShopPwForYouA, ref sShopPwForYouA);
                StartOrStopTimerShopMintor();

 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                new LogWriter().Write("toolStripButtonYouA_Click:" + ex.ToString());
            }
        }

        /// <summary>
        /// Delegates to doShopSetting and only logs failures.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                doShopSetting();
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }

        #endregion




        #region 一卡通请款功能

        /// <summary>
        /// Delegates to doBuyCard and only logs failures.
        /// </summary>
        private void toolStripButtonBuyCard_Click(object sender, EventArgs e)
        {
            try
            {

                doBuyCard();
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }

        #endregion





        private void tabControlBody_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        #region Databinding

        /// <summary>
        /// Passes the resized column's index and its grid to Common.doColumns. The five
        /// ColumnWidthChanged handlers differ only in which grid they pass.
        /// </summary>
        private void dataGridViewTaoBao_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                GardeLin.Client.Common.Common.doColumns(e.Column.Index, dataGridViewTaoBao);

            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }
        private void dataGridViewPaiPai_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                GardeLin.Client.Common.Common.doColumns(e.Column.Index, dataGridViewPaiPai);

            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }
        private void dataGridViewYouA_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                GardeLin.Client.Common.Common.doColumns(e.Column.Index, dataGridViewYouA);

            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }

        private void dataGridViewCardAutoSend_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                GardeLin.Client.Common.Common.doColumns(e.Column.Index, dataGridViewCardAutoSend);

            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }
        private void dataGridViewMobileChongZhiLog_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                GardeLin.Client.Common.Common.doColumns(e.Column.Index, dataGridViewMobileChongZhiLog);

            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }







        /// <summary>
        /// Asks getTopUpLogByPlatformID for log type 1 using the user ID, session ID and platform
        /// ID. The grid is rebound only when sResult comes back empty; otherwise it keeps its
        /// previous data and nothing is shown to the user.
        /// </summary>
        public void dataGridViewBindForTopupLog()
        {
            try
            {

                String sResult = "";
                DataTable oTbl = new TopUP().getTopUpLogByPlatformID(FoUserEntity.ID.ToString(), FoUserEntity.SessionID.ToString(), FoPlatForminformationEntity.ID.ToString(), 1, out sResult);
                if (sResult == "")
                {
                    // With AutoGenerateColumns off, only the designer-defined columns appear, each
                    // filled from the table column named in its DataPropertyName.
                    dataGridViewMobileChongZhiLog.AutoGenerateColumns = false;
                    dataGridViewMobileChongZhiLog.DataSource = oTbl;
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }

        /// <summary>
        /// Same as the type 1 binder, but loads log type 2 into dataGridViewTaoBao.
        /// </summary>
        public void dataGridViewBindForTaoBaoLog()
        {
            try
            {

                String sResult = "";
                DataTable oTbl = new TopUP().getTopUpLogByPlatformID(FoUserEntity.ID.ToString(), FoUserEntity.SessionID.ToString(), FoPlatForminformationEntity.ID.ToString(), 2, out sResult);
                if (sResult == "")
                {
                    dataGridViewTaoBao.AutoGenerateColumns = false;
                    dataGridViewTaoBao.DataSource = oTbl;
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }

        /// <summary>
        /// Same as the type 1 binder, but loads log type 3 into dataGridViewPaiPai.
        /// </summary>
        public void dataGridViewBindForPaiPaiLog()
        {
            try
            {

                String sResult = "";
                DataTable oTbl = new TopUP().getTopUpLogByPlatformID(FoUserEntity.ID.ToString(), FoUserEntity.SessionID.ToString(), FoPlatForminformationEntity.ID.ToString(), 3, out sResult);
                if (sResult == "")
                {
                    dataGridViewPaiPai.AutoGenerateColumns = false;
                    dataGridViewPaiPai.DataSource = oTbl;
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }

        public void dataGridViewBindForYouALog()
        {
            try
            {
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }


        }

        /// <summary>
        /// Loads log type 5 into dataGridViewCardAutoSend. No binder in this file requests type 4.
        /// </summary>
        public void dataGridViewBindFordoCardLog()
        {
            try
            {
                String sResult = "";
                DataTable oTbl = new TopUP().getTopUpLogByPlatformID(FoUserEntity.ID.ToString(), FoUserEntity.SessionID.ToString(), FoPlatForminformationEntity.ID.ToString(), 5, out sResult);
                if (sResult == "")
                {
                    dataGridViewCardAutoSend.AutoGenerateColumns = false;
                    dataGridViewCardAutoSend.DataSource = oTbl;
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }


        /// <summary>
        /// Initial binding. The mobile log grid gets GetSpaceTopupData, and the other four grids
        /// get one table from GetToUpInformation called with "-1" placeholders.
        /// </summary>
        public void DataGridViewBind()
        {

            try
            {
                // sResult serves only as the out target here. Binding happens whatever it holds,
                // unlike in the per-type binders.
                String sResult = "";
                DataTable oTbl = new TopUP().GetSpaceTopupData();

                dataGridViewMobileChongZhiLog.AutoGenerateColumns = false;
                dataGridViewMobileChongZhiLog.DataSource = oTbl;


                oTbl = new TopUP().GetToUpInformation("-1", " -1", "-1", out sResult);

                dataGridViewTaoBao.AutoGenerateColumns = false;
                dataGridViewTaoBao.DataSource = oTbl;

                // The same DataTable instance feeds four grids, so they share one data source
                // until a per-type binder gives one of them its own table.
                dataGridViewPaiPai.AutoGenerateColumns = false;
                dataGridViewPaiPai.DataSource = oTbl;
                dataGridViewYouA.AutoGenerateColumns = false;
                dataGridViewYouA.DataSource = oTbl;
                dataGridViewCardAutoSend.AutoGenerateColumns = false;
                dataGridViewCardAutoSend.DataSource = oTbl;
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }


        private void dataGridViewTaoBao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewTaoBao_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves which grid was pressed, plus the row and column under the pointer, worked out from
        /// e.Y and e.X by getRowsIndex and getColumnsIndex. The copy, print and refresh menu items
        /// act on these fields. Only four grids in this file set them.
        /// </summary>
        private void dataGridViewTaoBao_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                FoClickDataGridView = dataGridViewTaoBao;
                FiClickOnRowIndex = GardeLin.BFLForClient.Common.getRowsIndex(FoClickDataGridView, e.Y);
                FiClickOnColumnIndex = GardeLin.BFLForClient.Common.getColumnsIndex(FoClickDataGridView, e.X);
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }

        /// <summary>
        /// Same recording step for dataGridViewPaiPai.
        /// </summary>
        private void dataGridViewPaiPai_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                FoClickDataGridView = dataGridViewPaiPai;
                FiClickOnRowIndex = GardeLin.BFLForClient.Common.getRowsIndex(FoClickDataGridView, e.Y);
                FiClickOnColumnIndex = GardeLin.BFLForClient.Common.getColumnsIndex(FoClickDataGridView, e.X);
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }
        /// <summary>
        /// Same recording step for dataGridViewCardAutoSend.
        /// </summary>
        private void dataGridViewCardAutoSend_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                FoClickDataGridView = dataGridViewCardAutoSend;
                FiClickOnRowIndex = GardeLin.BFLForClient.Common.getRowsIndex(FoClickDataGridView, e.Y);
                FiClickOnColumnIndex = GardeLin.BFLForClient.Common.getColumnsIndex(FoClickDataGridView, e.X);
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }

        /// <summary>
        /// Same recording step for dataGridViewMobileChongZhiLog.
        /// </summary>
        private void dataGridViewMobileChongZhiLog_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                FoClickDataGridView = dataGridViewMobileChongZhiLog;
                FiClickOnRowIndex = GardeLin.BFLForClient.Common.getRowsIndex(FoClickDataGridView, e.Y);
                FiClickOnColumnIndex = GardeLin.BFLForClient.Common.getColumnsIndex(FoClickDataGridView, e.X);
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }
        #endregion

        #region 数据操作

        /// <summary>
        /// Copies column 1 of the recorded row to the clipboard. Both recorded indices must be 0 or
        /// more and a grid must have been recorded.
        /// </summary>
        private void toolStripMenuItemCopyADAccount_Click(object sender, EventArgs e)
        {
            try
            {
                if (
    FiClickOnColumnIndex > -1 && FiClickOnRowIndex > -1 && FoClickDataGridView != null)
                {
                    String sData = FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[1].Value.ToString();
                    // Blank or whitespace-only text is skipped. Clipboard.SetText would throw on
                    // an empty string in any case.
                    if (sData.Trim() != "")
                    {
                        Clipboard.SetText(sData);
                    }
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }


        /// <summary>
        /// Prints the recorded row through PrintOrder. It first checks that the report control is
        /// installed and offers to download it if it is not.
        /// </summary>
        private void ToolStripMenuItemPrintPaper_Click(object sender, EventArgs e)
        {
            try
            {
                if (GardeLin.Client.Common.Common.isInstallReportControl() == false)
                {
                    // Answering Yes opens the download page and closes this form. Answering No
                    // falls through to the row check, which can still open PrintOrder.
                    if (DialogResult.Yes == MessageBox.Show("因为您没有装微软公司的Report view控件，所以没有办法使用此打印功能" + System.Environment.NewLine + ",您确定要退出系统安装些控件吗？如果你确定要安装，请你点Yes后下载安装？", "确定", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        String url = "http://admin.service.rechargevendor.example/download/ReportViewer.exe";
                        Process.Start("iexplore.exe", url);
                   
                        this.Close();


                        // Returning right after Close keeps the print dialog from opening on a
                        // form that is shutting down.
                        return;
                    }
                }

                if (
    FiClickOnColumnIndex > -1 && FiClickOnRowIndex > -1 && FoClickDataGridView != null)
                {
                    // Reads cells by fixed position: 0 is the phone number, 1 the name, 2 the
                    // contact, 3 the price, 4 the amount and 6 the time. Cell 5 is not read.
                    String sEnterpriseName = FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[1].Value == null ? "" : FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[1].Value.ToString();
                    String sContactor = "";
                    Decimal dPrice = 0;
                    Decimal dAmount = 0;
                    sEnterpriseName = FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[1].Value == null ? "" : FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[1].Value.ToString();
                    sContactor = FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[2].Value == null ? "" : FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[2].Value.ToString();
                    // A null price or amount becomes 0; otherwise the cell is cast straight to
                    // Decimal, so a boxed value of another type throws InvalidCastException, which
                    // is logged. For example, Cells[3] = null and Cells[4] = 2m give dPrice 0 and
                    // dAmount 2.
                    dPrice = FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[3].Value == null ? 0 : (Decimal)FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[3].Value;
                    dAmount = FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[4].Value == null ? 0 : (Decimal)FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[4].Value;
                    // A null time cell becomes the current time, so the printout then shows when
                    // it was printed, not when the top-up happened.
                    DateTime dtTopupTime = FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[6].Value == null ? DateTime.Now : (DateTime)FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[6].Value;

                    String strTel = FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[0].Value == null ? "" : FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[0].Value.ToString();




                    // PrintOrder receives the name, phone, price, time and amount. The dialog is
                    // modal, so the handler waits until it closes.
                    GardeLin.Client.MainPage.PrintOrder frm = new GardeLin.Client.MainPage.PrintOrder(sEnterpriseName, strTel, dPrice, dtTopupTime, dAmount);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(":" + ex.ToString());
            }


        }

        /// <summary>
        /// Opens the search dialog modally with the current user and platform entities; nothing is
        /// read back when it closes.
        /// </summary>
        private void ToolStripMenuItemDataSearch_Click(object sender, EventArgs e)
        {
            try
            {
                GardeLin.Client.MainPage.MainPageDataSearch frmSearch = new GardeLin.Client.MainPage.MainPageDataSearch(this.FoUserEntity, FoPlatForminformationEntity);
                frmSearch.ShowDialog();

            }
            catch (Exception ex)
            {
                new LogWriter().Write(":" + ex.ToString());
            }

        }

        /// <summary>
        /// Copies every cell of the recorded row as one line of text.
        /// </summary>
        private void ToolStripMenuItemCopyAllData_Click(object sender, EventArgs e)
        {
            try
            {
                if (
     FiClickOnColumnIndex > -1 && FiClickOnRowIndex > -1 && FoClickDataGridView != null)
                {
                    String sData = "";
                    for (Int32 i = 0; i < FoClickDataGridView.Rows[FiClickOnRowIndex].Cells.Count; i++)
                    {
                        Object oData = FoClickDataGridView.Rows[FiClickOnRowIndex].Cells[i].Value;
                        if (oData != null)
                        {
                            // A non-null value is followed by three spaces and a null cell adds
                            // four. For example, cells "a", null, "b" give "a" plus seven spaces,
                            // then "b" plus three spaces.
                            sData = sData + oData.ToString() + "   ";
                        }
                        else
                        {
                            sData = sData + "    ";
                        }


                    }


                    // If every cell was null, the result trims to nothing and the clipboard is
                    // left as it is.
                    if (sData.Trim() != "")
                    {
                        Clipboard.SetText(sData);
                    }
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }



        /// <summary>
        /// Rebinds only the grid recorded by the last MouseDown. If no grid was recorded, none of
        /// the comparisons match and nothing happens. The grids are distinct objects, so at most
        /// one branch runs.
        /// </summary>
        private void ToolStripMenuItemDataRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                if (FoClickDataGridView == dataGridViewMobileChongZhiLog)
                {
                    dataGridViewBindForTopupLog();
                }
                if (FoClickDataGridView == dataGridViewCardAutoSend)
                {
                    dataGridViewBindFordoCardLog();
                }
                if (FoClickDataGridView == dataGridViewTaoBao)
                {
                    dataGridViewBindForTaoBaoLog();
                }
                if (FoClickDataGridView == dataGridViewPaiPai)
                {
                    dataGridViewBindForPaiPaiLog();
                }
                if (FoClickDataGridView == dataGridViewYouA)
                {
                    dataGridViewBindForYouALog();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }

        }


        #endregion

        #region 自动充值 业务充值


        /// <summary>
        /// Passes the key's enum name (for example "D5" for the 5 key on the main row) to
        /// doSpeechSound. FsSpeechLanguageKeyForNumber goes by ref, so that call can update the
        /// field.
        /// </summary>
        private void comboBoxGameArea_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                doChongZhiBusiness.doSpeechSound(e.KeyCode.ToString(), ref FsSpeechLanguageKeyForNumber);
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }
        }




        /// <summary>
        /// Checks the core top-up right, validates the selections in order (business, channel, face
        /// value, number, stock), then fills and shows the TopUp dialog. Each failed check shows a
        /// prompt and returns before anything is sent.
        /// </summary>
        private void buttonChongzhi_Click(object sender, EventArgs e)
        {
            try
            {
                if (GardeLin.BFLForClient.doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.充值核心, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {
                    return;
                }
                // Column 0 of the selected business row is the trade ID and column 1 is its name.
                // With nothing selected, both are "", which then fails the name check.
                DataRowView dataRowViewTradeType = (DataRowView)comboBoxBusiness.SelectedItem;
                String sTradeID = dataRowViewTradeType == null ? "" : dataRowViewTradeType[0].ToString();
                String sTradeName = dataRowViewTradeType == null ? "" : dataRowViewTradeType[1].ToString();

                if (sTradeName == null || sTradeName.Trim() == "")
                {
                    MessageBox.Show("请选择充值业务！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ///取商务类型信息
                DataRowView oRowChannel = (DataRowView)comboBoxBusinessChannel.SelectedItem;

                String sBusinessID = "";
                String sBusiness = "";



                // A channel is required. Its ID and BusinessName are read by column name.
                if (oRowChannel != null)
                {
                    sBusinessID = oRowChannel["ID"] == null ? "-1" : oRowChannel["ID"].ToString();
                    sBusiness = oRowChannel["BusinessName"] == null ? "" : oRowChannel["BusinessName"].ToString();
                }
                else
                {
                    MessageBox.Show("请选择充值渠道！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                DataRowView dataRowViewTypeValue = (DataRowView)comboBoxBusinessTypeValue.SelectedItem;

                String sBusinessTypeValueID = "0";


                String sTypeValueName = "";
                String sUnit = "";

                // A missing face value is allowed only when the trade ID is "1". In that case
                // sBusinessTypeValueID stays "0" and the name and unit stay empty, which matches
                // the channel handler clearing the face-value list for business "1".
                if (dataRowViewTypeValue != null)
                {

                    sBusinessTypeValueID = dataRowViewTypeValue["ID"] == null ? "0" : dataRowViewTypeValue["ID"].ToString();
                    sTypeValueName = dataRowViewTypeValue["FaceValue"] == null ? "" : dataRowViewTypeValue["FaceValue"].ToString();

                    sUnit = dataRowViewTypeValue["Unit"] == null ? "" : dataRowViewTypeValue["Unit"].ToString();
                }
                else
                {
                    if (sTradeID != "1")
                    {
                        MessageBox.Show("请选择充值类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;

                    }

                }



                DataRowView dataRowViewGameArea = null;

                String sServerArea = "-1";
                String sServerID = "-1";
                String sAreaAndServer = "";
                String sGameArea = "";
                // If the face-value name contains either marker substring, the game-area box's
                // typed text becomes sGameArea (sent as FsNumber2) and ServerArea and ServerID
                // stay "-1". Otherwise the selected area row, if there is one, supplies
                // ServerArea, ServerID and AreaAndService, and sGameArea stays empty.
                if (sTypeValueName.IndexOf("魔兽") > -1 || sTypeValueName.IndexOf("战网一卡通") > -1)
                {
                    sGameArea = comboBoxGameArea.Text;
                }
                else
                {
                    dataRowViewGameArea = (DataRowView)comboBoxGameArea.SelectedItem;

                    if (dataRowViewGameArea != null)
                    {
                        sServerArea = dataRowViewGameArea["ServerArea"] == null ? "-1" : dataRowViewGameArea["ServerArea"].ToString();
                        sServerID = dataRowViewGameArea["ServerID"] == null ? "-1" : dataRowViewGameArea["ServerID"].ToString();
                        sAreaAndServer = dataRowViewGameArea["AreaAndService"].ToString();
                    }
                }
                String sNumber = comboBoxNumber.Text;
                if (sNumber == null || sNumber.Trim() == "")
                {
                    MessageBox.Show("请输入充值号码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // Quantity text that does not parse becomes 0 and is still passed on. For example,
                // "abc" gives 0 and "2" gives 2.
                String strQTY = comboBoxBusinessTypeQTY.Text;
                Decimal dQty = 0;
                if (!Decimal.TryParse(strQTY, out dQty))
                {
                    dQty = 0;
                }

                // FdBidPrice is a form field. A value of 0 or less counts as out of stock and
                // stops the order before any dialog opens.
                if (FdBidPrice <= 0)
                {
                    MessageBox.Show("您选择的商品目前没货，请选择其它类似产品或一会儿在试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }



                // Every collected value and several form fields are copied into the dialog.
                // initControl is called only after all of them are assigned and before ShowDialog.
                GardeLin.Client.MainPage.TopUp frmConditionTopUp = new GardeLin.Client.MainPage.TopUp(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity);
                frmConditionTopUp.FsTradeID = sTradeID;
                frmConditionTopUp.FsTradeName = sTradeName;

                frmConditionTopUp.FsBusinessTypeID = sBusinessID;
                frmConditionTopUp.FsBusinessType = sBusiness;

                frmConditionTopUp.FsBusinessTypeValueID = sBusinessTypeValueID;
                frmConditionTopUp.FsBusinessTypeValueName = sTypeValueName;
                frmConditionTopUp.FsUnit = sUnit;

                frmConditionTopUp.FsServerArea = sServerArea;
                frmConditionTopUp.FsServerID = sServerID;
                frmConditionTopUp.FsAreaAndService = sAreaAndServer;

                frmConditionTopUp.FsProvince = FsProvince;
                frmConditionTopUp.FsCity = FsCity;

                frmConditionTopUp.FsManufactor = FsManufacter;
                frmConditionTopUp.FsCategory = FsCategory;
                frmConditionTopUp.FsNumber1 = sNumber;
                frmConditionTopUp.FsNumber2 = sGameArea;
                frmConditionTopUp.FisSaveTradePassword = FisSaveTradePassword;

                frmConditionTopUp.FsTradePassword = FsTradePassword;
                frmConditionTopUp.FsTradeCode = this.FsTradeCode;



                frmConditionTopUp.FdTotalPrice = FdBidPrice;
                frmConditionTopUp.FdQTY = dQty;
                frmConditionTopUp.FdQTYForGoods = this.FdQTYForGoods;
                frmConditionTopUp.FdValue = FdPrice;
                frmConditionTopUp.FiBusinessAndGoodRelation = FiBusinessGooodsRelationID;

                frmConditionTopUp.initControl();


                // Only on OK are the balance and the trade-password state copied back, the dialog
                // disposed, the number box cleared, the quantity list rebuilt and the top-up log
                // grid reloaded.
                if (frmConditionTopUp.ShowDialog() == DialogResult.OK)
                {
                    FoBalanceEntity = frmConditionTopUp.FoBalanceEntity;
                    FisSaveTradePassword = frmConditionTopUp.FisSaveTradePassword;
                    FsTradePassword = frmConditionTopUp.FsTradePassword;
                    frmConditionTopUp.Dispose();
                    frmConditionTopUp = null;
                    comboBoxNumber.Text = "";


                    bindComboBoxForBusinessTypeQTY();
                    dataGridViewBindForTopupLog();

                }

            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }

        }

        /// <summary>
        /// Reads the trade ID ("-1" if nothing is selected), resets the dependent controls and
        /// number input for the new business, and then rebinds the channel list for that trade ID.
        /// </summary>
        private void comboBoxBusiness_SelectedIndexChanged(object sender, EventArgs e)
        {



            try
            {


                DataRowView dataRowView = (DataRowView)comboBoxBusiness.SelectedItem;
                String sTradeID = dataRowView == null ? "-1" : dataRowView[0].ToString();



                doChongZhiBusiness.initForBusiness(comboBoxBusiness, comboBoxBusinessChannel, comboBoxBusinessTypeValue, comboBoxGameArea, labelNumber);
                doChongZhiBusiness.doComboBoxForNumberInput(comboBoxBusiness, comboBoxNumber, buttonAddPhone, labelNumberLocationDisplay);


                bindcomboBoxForBusinessChannel(sTradeID, comboBoxBusinessChannel);


            }
            catch (Exception ex)
            {
                new LogWriter().Write("comboBoxBusiness_SelectedIndexChanged:" + ex.ToString());
            }



        }



        /// <summary>
        /// Returns early when there is no user entity or session ID, so no lookups run without a
        /// session.
        /// </summary>
        private void comboBoxBusinessChannel_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (FoUserEntity == null || String.IsNullOrEmpty(FoUserEntity.SessionID))
                {
                    return;
                }



                DataRowView dataRowView = (DataRowView)comboBoxBusiness.SelectedItem;
                String sBusinessId = dataRowView == null ? "" : dataRowView[0].ToString();
                // The guard above already ensures FoUserEntity is non-null, so sUserId falls back
                // to "-1" only when ID has no value.
                String sUserId = (FoUserEntity != null && FoUserEntity.ID.HasValue) ? FoUserEntity.ID.Value.ToString() : "-1";
                String sSession = (FoUserEntity == null || FoUserEntity.SessionID == null) ? " " : FoUserEntity.SessionID;


                // When no business is selected or the business is "1", the face-value list is
                // cleared and the quantity list is rebuilt straight from the current selections,
                // skipping the face-value step.
                if (String.IsNullOrEmpty(sBusinessId) || sBusinessId.Trim() == "1")
                {
                    comboBoxBusinessTypeValue.DataSource = null;
                    doChongZhiBusiness.doComboBoxForBusinesstypeQTY(sUserId, sSession, comboBoxBusiness, comboBoxBusinessChannel, comboBoxBusinessTypeValue, comboBoxBusinessTypeQTY);


                    return;
                }
                // For other businesses, the channel ID comes from column 0 ("-1" if none), and the
                // face values are rebound for that business and channel pair.
                DataRowView row = (DataRowView)comboBoxBusinessChannel.SelectedItem;
                String sBusinessChannelID = row == null ? "-1" : row[0].ToString();


                doChongZhiBusiness.bindcomboBoxForBusinessTypeValue(sUserId, sSession, sBusinessId, sBusinessChannelID, comboBoxBusinessTypeValue);

            }
            catch (Exception ex)
            {
                new LogWriter().Write("comboBoxBusiness_SelectedIndexChanged:" + ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the quantity list for any business other than "1", which the channel handler
        /// already covers. It then relabels the number fields.
        /// </summary>
        private void comboBoxBusinessTypeValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                String sUserId = (FoUserEntity != null && FoUserEntity.ID.HasValue) ? FoUserEntity.ID.Value.ToString() : "-1";
                // Without a session, the fallback is a single space, not an empty string.
                String sSession = (FoUserEntity == null || FoUserEntity.SessionID == null) ? " " : FoUserEntity.SessionID;
                DataRowView dataRowView = (DataRowView)comboBoxBusiness.SelectedItem;
                String sbusinessID = dataRowView == null ? "" : dataRowView[0].ToString();
                if (!String.IsNullOrEmpty(sbusinessID) && sbusinessID.Trim() != "1")
                {
                    doChongZhiBusiness.doComboBoxForBusinesstypeQTY(sUserId, sSession, comboBoxBusiness, comboBoxBusinessChannel, comboBoxBusinessTypeValue, comboBoxBusinessTypeQTY);
                }
                // labelNumber2 returns to its default text on every change. labelNumber is changed
                // only for business "3", so other businesses keep whatever label was last set.
                labelNumber2.Text = "区服(通行证)：";
                // For business "3", the marker substrings select the same two-field layout that
                // buttonChongzhi_Click uses to read the game-area box as free text.
                if (sbusinessID == "3")
                {
                    DataRowView row = (DataRowView)comboBoxBusinessTypeValue.SelectedItem;
                    if (row != null)
                    {
                        String strFaceValue = row["FaceValue"] == null ? "" : row["FaceValue"].ToString();
                        if (strFaceValue.IndexOf("魔兽") > -1 || strFaceValue.IndexOf("战网一卡通") > -1)
                        {
                            labelNumber.Text = "战网通行证：";
                            labelNumber2.Text = "游戏账号：";
                        }
                        else
                        {
                            labelNumber.Text = "游戏账号：";
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write((":" + ex.ToString()));
            }

        }

        private void comboBoxBusinessTypeValue_MouseHover(object sender, EventArgs e)
        {
        }


    }
    #endregion


}

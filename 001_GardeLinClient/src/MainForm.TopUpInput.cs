/*
 * Handles the main window's top-up input and background order polling: it reacts to edits of the
 * number and quantity boxes, polls pending order rows, runs the shop monitor on a timer, and wires
 * links, menu items and picture buttons. Number and quantity edits pass the form's controls and
 * price fields to doChongZhiBusiness, which writes back province, city, goods, trade code and
 * price values through out or ref parameters. timerdoOrder_Tick calls the three log pollers. Each
 * poller asks TopUP for the current status of rows still marked "1" and updates the grid's
 * DataTable in place. timerShopMintor_Tick runs two ShopOrderMonitor passes, refreshes the grids,
 * and then calls StartOrStopTimerShopMintor, which decides whether the timer keeps running. Most
 * handlers catch every exception and only write it to LogWriter, so a failure leaves the UI as it
 * was.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Media;
using System.Windows.Forms;
using GardeLin.Client.Common;
using GardeLin.Client.MainPage;
using GardeLin.BFLForClient;
using GardeLin.UtilityForClient;



namespace GardeLin.Client
{
    public partial class MainForm : Form
    {

        #region 充话费初始化

        /// <summary>
        /// 充值信息面板，出现充值类型的数量信息，
        /// 并根据用户设置出现异动。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void comboBoxBusinessTypeQTY_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string _slotID = "";
                // Without a logged-in user the store query still runs, with user ID "-1" and a
                // single-space session ID.
                string _userID = this.FoUserEntity != null && this.FoUserEntity.ID != null ? this.FoUserEntity.ID.Value.ToString() : "-1";
                string _sessionID = this.FoUserEntity == null || this.FoUserEntity.SessionID == null ? " " : this.FoUserEntity.SessionID;
                string _qqPhone = this.comboBoxNumber.Text;
                // The out arguments overwrite the form's goods relation ID, trade code, quantity,
                // price, bid price and total price. Later handlers read these values, so this call
                // must finish before them. _slotID is passed by ref and its result is not read
                // here.
                this.doChongZhiBusiness.doisHaveStore(_userID, _sessionID, this.comboBoxBusiness, this.comboBoxBusinessChannel, this.comboBoxBusinessTypeValue, this.comboBoxBusinessTypeQTY, this.comboBoxGameArea, this.labelBusinessTypeValueStatus, this.buttonChongzhi, this.labelChongZhiDisplayPrice, _qqPhone, FsProvince, FsCity, FsManufacter, FsCategory, FdDisplayPriceFlag, out  FiBusinessGooodsRelationID, out  FsTradeCode, out   FdQTYForGoods, out   FdPrice, out   FdBidPrice, out   FdTotalPrice, ref _slotID);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        void comboBoxBusinessTypeQTY_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 显示或隐藏充值价格和底价。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void labelChongZhiDisplayPrice_Click(object sender, EventArgs e)
        {
            try
            {
                // Flips the flag between 1 and 0. Any value other than 1, including 0, becomes 1,
                // so a click always leaves a valid 0/1 state.
                this.FdDisplayPriceFlag = this.FdDisplayPriceFlag == 1 ? 0 : 1;
                // Passes the current FdBidPrice, which holds the value from the most recent store
                // or number lookup.
                this.doChongZhiBusiness.doDisplayBidPrice(this.labelChongZhiDisplayPrice, this.FdDisplayPriceFlag, this.FdBidPrice);

            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        #region 响应键盘输入
        void comboBoxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // KeyPress fires before the key is applied, so this is the text as it was before
                // this keystroke.
                string _number = this.comboBoxNumber.Text;
                // A keystroke is ignored when the trimmed text matches the text stored on the last
                // key press and is shorter than 11 characters.
                if (_number.Trim() == this.FsNumberInputKeyPress && _number.Trim().Length < 11)
                {
                    return;
                }

                // Stores the untrimmed text, while the check above compares the trimmed text.
                // Leading or trailing spaces therefore make the next comparison fail and let that
                // key through.
                this.FsNumberInputKeyPress = _number;

                // Backspace, carriage return, line feed and Escape return here. FbolChongZhiNumber
                // keeps its previous value, so KeyUp may still speak for them.
                switch (e.KeyChar)
                {
                    case '\b':
                    case '\r':
                    case '\n':
                    case '\x1B':
                        {
                            return;
                        }
                }

                // Resets the location label to its neutral prompt before the number is validated
                // again in comboBoxNumber_TextChanged.
                this.labelNumberLocationDisplay.Text = "显示输入号码状态";

                DataRowView _drv = (DataRowView)this.comboBoxBusiness.SelectedItem;
                // Column 0 of the selected business row is compared with "1". A missing selection
                // gives an empty string, so no length limit applies.
                string _businessName = _drv != null ? _drv[0].ToString() : "";
                if (_businessName.Trim() == "1")
                {
                    // Marks the keystroke as part of number entry, which lets comboBoxNumber_KeyUp
                    // speak the key.
                    this.FbolChongZhiNumber = true;
                    // Blocks a new character when the box already holds 11 or more characters and
                    // too little is selected to be replaced. With "12345678901" and no selection,
                    // 11 - 0 >= 11, so the key is blocked. With 2 characters selected, 11 - 2 = 9,
                    // so the key is allowed.
                    if (_number.Trim().Length >= 11 && (_number.Trim().Length - this.comboBoxNumber.SelectionLength) >= 11)
                    {
                        // Handled = true stops the character from reaching the combo box. The
                        // cleared flag keeps KeyUp from speaking the rejected key.
                        e.Handled = true;
                        this.FbolChongZhiNumber = false;
                        return;
                    }
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }


        void comboBoxNumber_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.FbolChongZhiNumber)
                {
                    // The key name such as "D5" is passed as text. The ref field lets
                    // doSpeechSound keep state between key presses.
                    doChongZhiBusiness.doSpeechSound(e.KeyCode.ToString(), ref this.FsSpeechLanguageKeyForNumber);
                }

            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        #endregion
        #region 输入充值号码
        void comboBoxNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView _drv = (DataRowView)this.comboBoxBusiness.SelectedItem;
                string _businessName = _drv != null ? _drv[0].ToString() : "";
                string _slotID = "";

                // Lookup only runs for business "1" and a logged-in user. Other businesses ignore
                // number edits here.
                if (_businessName.Trim() == "1" && this.FoUserEntity != null)
                {

                    //检查号码信息
                    string _NumberInput = this.comboBoxNumber.Text;
                    // Any text shorter than 11 characters after trimming only shows the "please
                    // enter a mobile number" prompt, so no lookup runs while the user is still
                    // typing.
                    if (string.IsNullOrEmpty(_NumberInput) || _NumberInput.Trim() == "" || _NumberInput.Trim().Length < 11)
                    {
                        this.labelNumberLocationDisplay.Text = "请输入手机号码";
                        return;
                    }
                    _NumberInput = _NumberInput.Trim();

                    // Uses FoUserEntity.ID.Value, so a null ID throws and is only logged. Every
                    // ref field, from province through total price, is refreshed from the number's
                    // location and the chosen goods. Later purchase steps rely on these values, so
                    // this call has to complete first.
                    doChongZhiBusiness.doNumberInput(this.FoUserEntity.ID.Value.ToString(), this.FoUserEntity.SessionID, this.comboBoxBusiness, this.comboBoxBusinessChannel, this.comboBoxBusinessTypeValue, this.comboBoxBusinessTypeQTY, this.comboBoxGameArea, this.labelBusinessTypeValueStatus, this.labelChongZhiDisplayPrice, this.labelNumberLocationDisplay, this.buttonChongzhi, _NumberInput, this.FdDisplayPriceFlag, ref this.FsProvince, ref this.FsCity, ref this.FsCityCode, ref this.FsManufacter, ref this.FsCategory, ref this.FiBusinessGooodsRelationID, ref this.FsTradeCode, ref this.FdQTYForGoods, ref this.FdPrice, ref this.FdBidPrice, ref this.FdTotalPrice, ref _slotID);


                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

         void buttonAddPhone_Click(object sender, EventArgs e)
        {
            try
            {
                PhoneBook _oPhoneBook = new PhoneBook();
                if (_oPhoneBook.ShowDialog() == DialogResult.OK)
                {
                    // Setting Text raises comboBoxNumber_TextChanged, so a chosen contact triggers
                    // the same number lookup as typing.
                    this.comboBoxNumber.Text = _oPhoneBook.FPhoneNumber;
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        #endregion
        #endregion

        private Boolean Fbol_doOrderNumberStatus = false;
        
        private void doTopupLog()
        {
            // The flag stays set while this poll runs, so timerdoOrder_Tick skips this method
            // until it is cleared at the end. It is reset after the catch block, so an exception
            // does not leave it set.
            Fbol_doTopupLog = true;
            try
            {
                // The grid's DataSource is cast to DataTable. If it is null, Rows throws, the
                // exception is logged and nothing is updated.
                DataTable _dataTable = (DataTable)this.dataGridViewMobileChongZhiLog.DataSource;
                string _status = "";
                string _orderNumber = "";
                string _statusName = "";
                string _OrderStatusGDYDCZ = "";
                string _Number = "";
                string _Value = "";
                int _newStatus = 0;
                for (int i = 0; i < _dataTable.Rows.Count; i++)
                {
                    _status = _dataTable.Rows[i]["Status"].ToString();
                    // Only rows whose Status is "1" are queried. Once a row receives any other
                    // status it is never polled again.
                    if (_status == "1")
                    {
                        _statusName = _dataTable.Rows[i]["StatusName"].ToString();
                        _orderNumber = _dataTable.Rows[i]["OrderNumber"].ToString();
                        _Number = _dataTable.Rows[i]["Number"].ToString();
                        _Value=_dataTable.Rows[i]["Value"].ToString();
                        // Order type 1 selects the plain top-up log, while doTaoBaoLog and
                        // doPaiPaiLog pass 2 and 3. The method returns the status text and puts
                        // the numeric status in _newStatus.
                        _statusName = new TopUP().GetOrderNumberStatusByOrderNumber(this.FoUserEntity.ID.Value.ToString(), 
                            this.FoUserEntity.SessionID.ToString(), 
                            _orderNumber, 
                            1, out _newStatus, out _OrderStatusGDYDCZ);

                        //显示充值日志
                        if (_status != _newStatus.ToString() && _statusName != null)
                        {
                            _dataTable.Rows[i]["StatusName"] = _statusName;
                            _dataTable.Rows[i]["Status"] = _newStatus.ToString();
                            
                            // The notification bubble is only shown when the user setting equals
                            // the string "1".
                            if (this.FisBubbleNoticeForTopUpOK == "1")
                            {
                                this.PopupBubble("订单处理状态改变", string.Format("订单号:{0},充值号码：{1}，充值金额：{2}元，充值状态：{3}", _orderNumber, _Number, _Value, _statusName));
                            }

                        }


                    }
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
            Fbol_doTopupLog = false;
        }

        private void doTaoBaoLog()
        {
            // Re-entry guard for timerdoOrder_Tick, with the same set-and-reset pattern as
            // doTopupLog.
            Fbol_doTaoBaoLog = true;
            try
            {
                DataTable _dataTable =(DataTable) this.dataGridViewTaoBao.DataSource;

                string _status = "";
                string _orderNumber = "";
                string _statusName = "";
                string _OrderStatusTaoBao = "";
                string _Number = "";
                string _Value = "";
                string _Message = "";
                int _newStatus = 0;
                for (int i = 0; i < _dataTable.Rows.Count; i++)
                {
                    _status = _dataTable.Rows[i]["Status"].ToString();
                    if (_status == "1")
                    {
                        _statusName = _dataTable.Rows[i]["StatusName"].ToString();
                        _orderNumber = _dataTable.Rows[i]["OrderNumber"].ToString();
                        _Number = _dataTable.Rows[i]["Number"].ToString();
                        _Value = _dataTable.Rows[i]["Value"].ToString();
                        // Type 2 selects the order source shown in dataGridViewTaoBao. The second
                        // out value is not used.
                        _statusName = new TopUP().GetOrderNumberStatusByOrderNumber(this.FoUserEntity.ID.Value.ToString(), this.FoUserEntity.SessionID.ToString(), _orderNumber, 2, out _newStatus, out _OrderStatusTaoBao);
                        //显示充值日志
                        if (_status != _newStatus.ToString() && _statusName != null)
                        {
                            _dataTable.Rows[i]["StatusName"] = _statusName;
                            _dataTable.Rows[i]["Status"] = _newStatus.ToString();

                            
                            if (this.FisBubbleNoticeForTopUpOK == "1")
                            {
                                this.PopupBubble("订单处理状态改变", string.Format("订单号:{0},充值号码：{1}，充值金额：{2}元，充值状态：{3}", _orderNumber, _Number, _Value, _statusName));
                            }
                            //根据用户设置，是否启用自动留言机制
                            if (_newStatus == 2 && this.FoTaobaoEntity != null)
                            {
                                if (this.FoTaobaoEntity.IsStartAutoLeaveWord != null )
                                {
                                    if (this.FoTaobaoEntity.IsStartAutoLeaveWord.Value == 1)
                                    {
                                        string _BuyerNick = _dataTable.Rows[i]["BuyerNick"].ToString();
                                        if (_BuyerNick.Trim() != "")
                                        {
                                            // The close-window flag depends only on whether
                                            // LeaveWordCloseWindow has a value. Any non-null value
                                            // gives 1 and null gives 0, whatever the value itself
                                            // is.
                                            int _LeaveWordCloseWindow = (this.FoTaobaoEntity.LeaveWordCloseWindow == null ? 0 : 1);
                                            _Message = (this.FoMonitorSettingEntity != null && this.FoMonitorSettingEntity.AutoTopUpLeaveWord != null ? this.FoMonitorSettingEntity.AutoTopUpLeaveWord : "");
                                            // The order summary comes first, then a carriage
                                            // return and the user's AutoTopUpLeaveWord text. An
                                            // empty setting leaves only the summary followed by
                                            // "\r".
                                            _Message = string.Format("订单号:{0},充值号码：{1}，充值金额：{2}元，充值状态：{3}。\r{4}", _orderNumber, _Number, _Value, _statusName, _Message);
                                            Common.Common.AutoWangWangMsg(_BuyerNick, _Message, _LeaveWordCloseWindow);

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
            Fbol_doTaoBaoLog = false;
        }

        private void doPaiPaiLog()
        {
            // Re-entry guard for the third poller, cleared after the catch like the other two.
            Fbol_doPaiPaiLog = true;
            try
            {
                DataTable _dataTable = (DataTable)this.dataGridViewPaiPai.DataSource;
                string _status = "";
                string _orderNumber = "";
                string _statusName = "";
                string _OrderStatusPaiPai = "";
                string _Number = "";
                string _Value = "";
                int _newStatus = 0;

                for (int i = 0; i < _dataTable.Rows.Count; i++)
                {
                    _status = _dataTable.Rows[i]["Status"].ToString();
                    if (_status == "1")
                    {
                        _statusName = _dataTable.Rows[i]["StatusName"].ToString();
                        _orderNumber = _dataTable.Rows[i]["OrderNumber"].ToString();
                        _Number = _dataTable.Rows[i]["Number"].ToString();
                        // This grid has no Value column, so the amount in the bubble comes from
                        // the Qty column.
                        _Value = _dataTable.Rows[i]["Qty"].ToString(); 
                        // Type 3 selects the order source shown in dataGridViewPaiPai.
                        _statusName = new TopUP().GetOrderNumberStatusByOrderNumber(this.FoUserEntity.ID.Value.ToString(), this.FoUserEntity.SessionID.ToString(), _orderNumber, 3, out _newStatus, out _OrderStatusPaiPai);
                        //显示充值日志
                        if (_status != _newStatus.ToString() && _statusName != null)
                        {
                            _dataTable.Rows[i]["StatusName"] = _statusName;
                            _dataTable.Rows[i]["Status"] = _newStatus.ToString();

                            if (this.FisBubbleNoticeForTopUpOK == "1")
                            {
                                this.PopupBubble("订单处理状态改变", string.Format("订单号:{0},充值号码：{1}，充值金额：{2}元，充值状态：{3}", _orderNumber, _Number, _Value, _statusName));
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
            Fbol_doPaiPaiLog = false;
        }

        private void doYouAlog()
        {
        }

        

        private void doSendCardAndTransfer()
        {
        }

        private void timerdoOrder_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each poller runs only when its busy flag is clear, so an unfinished pass is
                // skipped, not started twice. The four checks are independent, so one busy poller
                // does not block the others.
                if (!Fbol_doTopupLog)
                {
                    this.doTopupLog();
                }
                if (!Fbol_doTaoBaoLog)
                {
                    this.doTaoBaoLog();
                }
                if (!Fbol_doPaiPaiLog)
                {
                    this.doPaiPaiLog();
                }
                if (!Fbol_doSendCardAndTransfer)
                {
                    this.doSendCardAndTransfer();
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        #region 店铺监控
        /// <summary>
        /// Decides whether timerShopMintor should run and either starts it with a checked interval
        /// or stops it and disposes FoTaoBaoShop. timerShopMintor_Tick calls this after every pass,
        /// so settings changed by the monitor take effect on the next tick.
        /// </summary>
        private void StartOrStopTimerShopMintor()
        {
            try
            {
                //判断余额是否大于阀值，小于则停止监控。
                if (this.FoMonitorSettingEntity != null)
                {
                    // Monitoring stops once the balance is at or below StopMinitorBalanceLimit,
                    // but only when the timer is running. It also releases FoTaoBaoShop and sets
                    // it to null before returning.
                    if (this.FoMonitorSettingEntity.StopMinitorBalanceLimit != null
                        && this.FoBalanceEntity.Balance <= this.FoMonitorSettingEntity.StopMinitorBalanceLimit
                        && this.timerShopMintor.Enabled)
                    {
                        this.FoTaoBaoShop.Dispose();
                        this.FoTaoBaoShop = null;
                        this.timerShopMintor.Stop();
                        return;
                    }
                }
                if (this.FoMonitorSettingEntity != null)
                {
                    // A zero or negative refresh interval is replaced with 60 seconds before the
                    // start check below. A null interval makes .Value throw, which is then only
                    // logged.
                    if (this.FoMonitorSettingEntity.RefreshShopInterval.Value <= 0)
                    {
                        this.FoMonitorSettingEntity.RefreshShopInterval = 60;
                    }
                }
                if (this.FoMonitorSettingEntity != null)
                {
                    if (this.FoMonitorSettingEntity.RefreshShopInterval != null 
                        && this.FoMonitorSettingEntity.RefreshShopInterval > 0)
                    {
                        // The timer needs at least one platform that has both an entity and its
                        // shop control flag set. Otherwise control falls through to the stop
                        // branch.
                        if ((this.FoTaobaoEntity != null && this.isShopControlFlagForTaobao)
                            || (this.FoPaiPaiEntity != null && this.isShopControlFlagForPaiPai)
                            || (this.FoYouAEntity != null && this.isShopControlFlagForYouA))
                        {
                            if (!this.timerShopMintor.Enabled)
                            {
                                // The interval has a floor of 15 seconds and the clamped value is
                                // written back to the settings object. The interval is applied
                                // only when the timer is not already running, so a running timer
                                // keeps its old period.
                                if (this.FoMonitorSettingEntity.RefreshShopInterval.Value < 15)
                                {
                                    this.FoMonitorSettingEntity.RefreshShopInterval = 15;
                                }
                                // Seconds are converted to the timer's milliseconds. For example,
                                // 20 becomes 20000, and a value of 10 is first raised to 15,
                                // giving 15000.
                                this.timerShopMintor.Interval = this.FoMonitorSettingEntity.RefreshShopInterval.Value * 1000;
                                this.timerShopMintor.Start();
                            }
                            return;
                        }
                    }
                }
                // Reached when no platform is active. A running timer is stopped and the shop
                // object is disposed.
                if (this.timerShopMintor.Enabled)
                {
                    this.FoTaoBaoShop.Dispose();
                    this.FoTaoBaoShop = null;
                    this.timerShopMintor.Stop();
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        private void timerShopMintor_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.FoMonitorSettingEntity != null)
                {
                    if (this.FoMonitorSettingEntity.RefreshShopInterval != null && this.FoMonitorSettingEntity.RefreshShopInterval > 0)
                    {
                        #region bLSMS
                        // The isdoShopMintor flag keeps a second pass of this monitor from
                        // starting while one is in progress. The finally block clears it even when
                        // excute throws.
                        if (!isdoShopMintor)
                        {
                            isdoShopMintor = true;
                            try
                            {
                                BFLForClient.ShopMonitorForAPI.ShopOrderMonitor _oShopOrderMonitor = new BFLForClient.ShopMonitorForAPI.ShopOrderMonitor(this.FoBalanceEntity, this.FoPlatForminformationEntity, this.FoUserEntity, this.FoMonitorSettingEntity, FoTaobaoEntity, FoPaiPaiEntity, FoYouAEntity, FoAutoTransferEntity, FoBindShopEntityForTaobao, FoBindShopEntityForPaiPai, FoBindShopEntityForYouA, sTradePw, this.isShopControlFlagForTaobao, this.isShopControlFlagForPaiPai, this.isShopControlFlagForYouA);
                                _oShopOrderMonitor.FoNotifyIcon = this.notifyIcon1;
                                _oShopOrderMonitor.excute();
                                // The monitor may change balance and settings, so the form takes
                                // its copies back. The second monitor and the timer check below
                                // then see the updated values.
                                this.FoBalanceEntity = _oShopOrderMonitor._oBalanceEntity;
                                this.FoMonitorSettingEntity = _oShopOrderMonitor._oMonitorSettingEntity;
                            }
                            catch
                            {
                            }
                            finally
                            {
                                isdoShopMintor = false;
                            }
                        }
                        #endregion
                        if (!isdoShopMintor1)
                        {
                            isdoShopMintor1 = true;
                            try
                            {
                                // The second monitor gets the same entities as the first plus
                                // FoPaiPaiShop. It runs after the first, so it receives the
                                // balance and settings the first one returned.
                                BFLForClient.ShopMonitor.ShopOrderMonitor _oShopOrderMonitor = new BFLForClient.ShopMonitor.ShopOrderMonitor(this.FoBalanceEntity, this.FoPlatForminformationEntity, this.FoUserEntity, this.FoMonitorSettingEntity, FoTaobaoEntity, FoPaiPaiEntity, FoYouAEntity, FoAutoTransferEntity, FoBindShopEntityForTaobao, FoBindShopEntityForPaiPai, FoBindShopEntityForYouA, sTradePw, this.isShopControlFlagForTaobao, this.isShopControlFlagForPaiPai, this.isShopControlFlagForYouA, this.FoPaiPaiShop);
                                _oShopOrderMonitor.FoNotifyIcon = this.notifyIcon1;
                                _oShopOrderMonitor.excute();
                                this.FoBalanceEntity = _oShopOrderMonitor._oBalanceEntity;
                                this.FoMonitorSettingEntity = _oShopOrderMonitor._oMonitorSettingEntity;
                            }
                            catch
                            {
                            }
                            finally
                            {
                                isdoShopMintor1 = false;
                            }
                        }

                        // Grids are refreshed before the timer check, so the last pass is shown
                        // even if the timer is then stopped.
                        this.refreshDataGridForShopMintor();
                        // Re-checks the balance limit and active platforms after each pass. The
                        // timer can stop itself, for example when the monitors have lowered the
                        // balance to the limit.
                        this.StartOrStopTimerShopMintor();
                        return;
                    }
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        public void refreshDataGridForShopMintor()
        {

            try
            {
                //刷新充值日志
                FiCountFordoCardLog++;
                // The card log grid is rebound on every fourth call, when the counter reaches 3,
                // 7, 11 and so on. The shop grids below are rebound on every call.
                if (FiCountFordoCardLog % 4 == 3)
                {
                    this.dataGridViewBindFordoCardLog();
                }
                //Taobao
                if (this.FoBindShopEntityForTaobao != null)
                {
                    // A shop grid is rebound only for a bound shop with Status 1 and IsDeposit 0
                    // whose control flag is on.
                    if (this.FoBindShopEntityForTaobao.Status == 1 && this.FoBindShopEntityForTaobao.IsDeposit == 0
                        && this.isShopControlFlagForTaobao)
                    {
                        this.dataGridViewBindForTaoBaoLog();
                    }
                }
                //PaiPai
                if (this.FoBindShopEntityForPaiPai != null)
                {
                    if (this.FoBindShopEntityForPaiPai.Status == 1 && this.FoBindShopEntityForPaiPai.IsDeposit == 0
                        && this.isShopControlFlagForPaiPai)
                    {
                        this.dataGridViewBindForPaiPaiLog();
                    }
                }
                //YouA
                if (this.FoBindShopEntityForYouA != null)
                {
                    if (this.FoBindShopEntityForYouA.Status == 1 && this.FoBindShopEntityForYouA.IsDeposit == 0
                        && this.isShopControlFlagForYouA)
                    {
                        this.dataGridViewBindForYouALog();
                    }
                }
            }
            catch (Exception exp)
            {

                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        

        #endregion

        private void ToolStripMenuItemGDMobileTopup_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed payment page in iexplore.exe. A failure to start the process is
                // only logged.
                Process.Start("iexplore.exe", "http://gd.10086.cn/services/Payment/index.jsp");
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }

        }

         void ToolStripMenuItemMobileTopup10Yan_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed payment page in iexplore.exe.
                Process.Start("iexplore.exe", "http://payment.umpay.com/ec/handle.do?wfid=B000001&gateId=0400");
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        void ToolStripMenuItemLiangtong1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed payment page in iexplore.exe.
                Process.Start("iexplore.exe", "http://pay.10010.com/payFeeOnline/payFeeOnlineInit.action");
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format("{0}", exp.ToString()));
            }
        }

        void ToolStripMenuItemLianTong20985_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed information page in iexplore.exe.
                Process.Start("iexplore.exe", "http://info.10010.com/news/index.html");
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        void ToolStripMenuItemQQMobileTopUP_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed page in iexplore.exe.
                Process.Start("iexplore.exe", "http://act.vip.qq.com/2009/grow/");
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }


        void ToolStripMenuItemQQTopUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed top-up page in iexplore.exe.
                Process.Start("iexplore.exe", "http://www.paipai.com/chong/charge_index_qb.shtml");
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        /// <summary>
        /// 初始化店铺的绑定情况
        /// </summary>
        void initlinkLabelAuditTaobao()
        {
            try
            {
                // A missing entity, a null Status or a Status below 1 all show "未绑定" (not bound).
                // Otherwise the bound account name is shown.
                if (FoBindShopEntityForTaobao == null || FoBindShopEntityForTaobao.Status == null || FoBindShopEntityForTaobao.Status < 1)
                {
                    this.linkLabelAuditTaobao.Text = "未绑定";
                }
                else
                {
                    this.linkLabelAuditTaobao.Text = FoBindShopEntityForTaobao.Account;
                }

            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        void initlinkLabelAuditPaiPai()
        {
            try
            {
                // Uses the same rule as initlinkLabelAuditTaobao, applied to linkLabelPaiPai.
                if (FoBindShopEntityForPaiPai == null || FoBindShopEntityForPaiPai.Status == null || FoBindShopEntityForPaiPai.Status < 1)
                {
                    this.linkLabelPaiPai.Text = "未绑定";
                }
                else
                {
                    this.linkLabelPaiPai.Text = FoBindShopEntityForPaiPai.Account;
               }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        void initlinkLabelAuditYouA()
        {
            try
            {
                // Uses the same rule as initlinkLabelAuditTaobao, applied to linkLabelYouA.
                if (FoBindShopEntityForYouA == null || FoBindShopEntityForYouA.Status == null || FoBindShopEntityForYouA.Status < 1)
                {
                    this.linkLabelYouA.Text = "未绑定";
                }
                else
                {
                    this.linkLabelYouA.Text = FoBindShopEntityForYouA.Account;
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        /// <summary>
        /// 点击绑定店铺的情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
         void linkLabelAuditTaobao_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the bind information on first use, so the Status check below has an entity
                // to read.
                if (this._oBindShopEntityForTaobao == null)
                {
                    this.initShopBindInformation();
                }
                if (_oBindShopEntityForTaobao.Status != null)
                {

                    // Binding starts only for Status 0. Other statuses leave the click with no
                    // effect.
                    if (_oBindShopEntityForTaobao.Status.Value == 0)
                    {
                        this.doBindShop();
                    }
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }

        }

         void linkLabelPaiPai_Click(object sender, EventArgs e)
        {
            try
            {
                // The bind information is loaded when _oBindShopEntityForTaobao is null, and then
                // _oBindShopEntityForPaiPai is read.
                if (this._oBindShopEntityForTaobao == null)
                {
                    this.initShopBindInformation();
                }
                if (_oBindShopEntityForPaiPai.Status != null)
                {
                    // Only Status 0 leads to doBindShop.
                    if (_oBindShopEntityForPaiPai.Status.Value == 0)
                    {
                        this.doBindShop();
                    }
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

         void linkLabelYouA_Click(object sender, EventArgs e)
        {
            try
            {
                // Lazy load of the bind information before the Status check, as in the other link
                // handlers.
                if (this._oBindShopEntityForYouA == null)
                {
                    this.initShopBindInformation();
                }
                if (_oBindShopEntityForYouA.Status != null)
                {
                    // Only Status 0 leads to doBindShop.
                    if (_oBindShopEntityForYouA.Status.Value == 0)
                    {
                        this.doBindShop();
                    }
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        /// <summary>
        /// 首页显示的画面按钮可以快捷的菜单设置。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        void pictureBoxOtherServiceSendMsg_Click(object sender, EventArgs e)
        {
            try
            {
                // Forwards to BuyAndSendMsg and logs any exception from it.
                BuyAndSendMsg();
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

         void linkLabelUserType_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the menu item's click handler with null arguments, so that handler must
                // not depend on sender or e.
                this.toolStripMenuItemGetAuthorization_Click(null, null);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }


        /// <summary>
        /// 点击获取推广网址到剪贴板。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelCopySpreadURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Copies a registration link that carries the user's ID as the uid query value. A
                // null FoUserEntity throws and is only logged.
                Clipboard.SetText(string.Format("http://reg.topup-portal.example/Account/Register.aspx?uid={0}", FoUserEntity.ID));
            }
            catch (Exception exp)
            {
                new LogWriter().Write(exp.ToString());
            }
        }
        private void linkLabelForMoreNotice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the fixed news page in iexplore.exe.
                Process.Start("iexplore.exe", "http://www.topup-portal.example/page/html/news.php");
            }
            catch (Exception exp)
            {
                new LogWriter().Write(exp.ToString());
            }
        }
        private void linkLabelRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                string _slotID = "";
                // Reloads platform information first, because the balance query below needs its
                // ID. doBFLMsg decides from _slotID whether to continue, so a rejected step stops
                // the refresh before the next one runs.
                this.FoPlatForminformationEntity = new PlatformInformation().GetPlatFormInformationByUserID(FoUserEntity.ID.Value.ToString(), FoUserEntity.SessionID, ref _slotID);
                if (Common.Common.doBFLMsg(_slotID))
                {
                    //初始化返回参数，余额相同
                    FoBalanceEntity = new PlatformTrade().GetBalanceEntityByPlatFormID(FoUserEntity.ID.Value.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.ToString(), ref _slotID);
                    if (Common.Common.doBFLMsg(_slotID))
                    {
                        // Updates the display from the new balance and platform data, then reloads
                        // the notice box.
                        this.doWhenBalanceAndPlatformInformationChange();
                        //刷新公告
                        this.doNoticeForRichBox();
                    }
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        private void richTextBoxNotice_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                string _URL = e.LinkText;
                // Only non-blank link text from the notice box is opened in iexplore.exe.
                if (_URL.Trim() != "")
                {
                    Process.Start("iexplore.exe", _URL);
                }
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        /// <summary>
        /// 发卡和密码生成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxOtherServiceSendCardAndPassword_Click(object sender, EventArgs e)
        {
            try
            {
                // Argument 0 is passed to doCardManger unchanged.
                this.doCardManger(0);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        /// <summary>
        /// 离线托管
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxOtherServiceOffLineDeposit_Click(object sender, EventArgs e)
        {
            try
            {
                // Forwards to OffLineDeposit and logs any exception from it.
                this.OffLineDeposit();
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        /// <summary>
        /// 网络电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxOtherServiceNetPhone_Click(object sender, EventArgs e)
        {
            try
            {
                // Forwards to doNetPhone and logs any exception from it.
                this.doNetPhone();
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        /// <summary>
        /// 短信发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxOtherServiceSendMsg_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Hover sets the tooltip and also shows it at once, anchored to the form, so the
                // matching MouseLeave handler has to hide it.
                this.toolTip1.SetToolTip(this.pictureBoxOtherServiceSendMsg, "发送短信");
                this.toolTip1.Show("发送短信", this);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        private void pictureBoxOtherServiceSendMsg_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Hides the tooltip that the hover handler showed on the form.
                this.toolTip1.Hide(this);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        /// <summary>
        /// 卡密管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxOtherServiceSendCardAndPassword_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Same hover pattern, with the card generation and sending text.
                this.toolTip1.SetToolTip(this.pictureBoxOtherServiceSendCardAndPassword, "卡密生成及发送");
                this.toolTip1.Show("卡密生成及发送", this);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        private void pictureBoxOtherServiceSendCardAndPassword_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Hides the card tooltip.
                this.toolTip1.Hide(this);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
        /// <summary>
        /// 托管
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxOtherServiceOffLineDeposit_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Same hover pattern, with the offline deposit text.
                this.toolTip1.SetToolTip(this.pictureBoxOtherServiceOffLineDeposit, "离线托管");
                this.toolTip1.Show("离线托管", this);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        private void pictureBoxOtherServiceOffLineDeposit_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Hides the offline deposit tooltip.
                this.toolTip1.Hide(this);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        private void pictureBoxOtherServiceNetPhone_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Same hover pattern, with the network phone text.
                this.toolTip1.SetToolTip(this.pictureBoxOtherServiceNetPhone, "网络电话");
                this.toolTip1.Show("网络电话", this);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }

        private void pictureBoxOtherServiceNetPhone_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Hides the network phone tooltip.
                this.toolTip1.Hide(this);
            }
            catch (Exception exp)
            {
                new LogWriter().Write(string.Format(":{0}", exp.ToString()));
            }
        }
    }
}

/*
 * Holds shop-monitoring options as nullable fields behind plain get/set properties that do no
 * validation. Field initializers give a new instance 0 for the on/off flags that have one and 60
 * for RefreshShopInterval. The other numbers, the strings and CreateDate start null, so readers
 * must treat null as unset. The Serializable attribute lets the .NET runtime serializers, which
 * work on fields, persist or copy the private backing fields together with their defaults.
 */
using System;
namespace GardeLin.BFLForShop.Model {
	/// <summary>
	/// Runtime serialization copies fields, not properties, so renaming a private field here
	/// changes the serialized shape.
	/// </summary>
	[Serializable]
	public class Shop_MonitorSettingEntity {
		 /// <summary>
		 /// The body is empty; the defaults below come from field initializers, which run before
		 /// any constructor body.
		 /// </summary>
		 public Shop_MonitorSettingEntity() {
		}
		 			#region Model
		private DateTime? _createDate;
		/// <summary>
		/// Starts at 0, which the property's doc calls off; being nullable, a caller may still set
		/// null, which is distinct from 0.
		/// </summary>
		private int? _evaluateOrderFlag=0;
		private int? _isNoticeMsgForOrderFail=0;
		/// <summary>
		/// Unlike the neighbouring flags this has no initializer, so it starts null rather than 0,
		/// and a check against 1 treats null as not enabled.
		/// </summary>
		private int? _isNoticeMsgForBalance;
		/// <summary>
		/// This threshold has no default and stays null until set; nothing here checks it against
		/// zero or negative values.
		/// </summary>
		private decimal? _noticeMsgBalanceLimit;
		private int? _isTradingWindowNotice=0;
		private int? _isStartProfitCheck=0;
		private decimal? _lossLimit;
		private int? _isLimitBuyQty=0;
		private decimal? _limitBuyQty;
		private decimal? _stopMinitorBalanceLimit;
		/// <summary>
		/// Defaults to 60, and the property's doc gives minutes as the unit, so a new object
		/// refreshes hourly unless changed.
		/// </summary>
		private int? _refreshShopInterval=60;
		private int? _mobileTopupChannel;
		private string _autoTopUpLeaveWord;
		private string _autoSendCardLeaveWord;
		private string _autoSendCardKeyWord;
		private string _noticeMobileNumber;
		private int? _iD;
		private int? _platformID;
		/// <summary>
		/// Starts at 0, meaning off per the property's doc.
		/// </summary>
		private int? _isTradingVoiceNotice = 0;
		public int? ID
		{
			set{ _iD=value;}
			get{return _iD;}
		}

        /// <summary>
        /// 交易平台ID
        /// </summary>
		public int? PlatformID
		{
		    set{ _platformID=value;}
		    get{return _platformID;}
		}
        /// <summary>
        /// 是否启动盈亏检测【0】不启动【1】启动
        /// </summary>
		public int? IsStartProfitCheck
		{
			set{ _isStartProfitCheck=value;}
			get{return _isStartProfitCheck;}
		}
		/// <summary>
		/// Undocumented and null until assigned; the setter stores any decimal, including a
		/// negative one.
		/// </summary>
		public decimal? LossLimit
		{
			set{ _lossLimit=value;}
			get{return _lossLimit;}
		}
        /// <summary>
        /// 是否启动任务数量检测【0】不启动【1】启动
        /// </summary>
		public int? IsLimitBuyQty
		{
			set{ _isLimitBuyQty=value;}
			get{return _isLimitBuyQty;}
		}
        /// <summary>
        /// 交易任务数量
        /// </summary>
		public decimal? LimitBuyQty
		{
			set{ _limitBuyQty=value;}
			get{return _limitBuyQty;}
		}

        /// <summary>
        /// 是否启动交易窗口检测提示【0】不启动【1】启动
        /// </summary>
		public int? IsTradingWindowNotice
		{
		    set{ _isTradingWindowNotice=value;}
		    get{return _isTradingWindowNotice;}
		}

        /// <summary>
        /// 是否启动交易语音提示【0】不启动【1】启动
        /// </summary>
        public int? IsTradingVoiceNotice
        {
            set { _isTradingVoiceNotice = value; }
            get { return _isTradingVoiceNotice; }
        }

        /// <summary>
        /// 停止监控的余额下线
        /// </summary>
        public decimal? StopMinitorBalanceLimit
		{
		    set{ _stopMinitorBalanceLimit=value;}
		    get{return _stopMinitorBalanceLimit;}
		}

        /// <summary>
        /// 监控交易店铺的间隔(单为分钟)
        /// </summary>
        public int? RefreshShopInterval
		{
		    set{ _refreshShopInterval=value;}
		    get{return _refreshShopInterval;}
		}

        /// <summary>
        /// 是否自动确认话费订单【0】不启动【1】启动
        /// </summary>
        public int? EvaluateOrderFlag
        {
            set { _evaluateOrderFlag = value; }
            get { return _evaluateOrderFlag; }
        }

        /// <summary>
        /// 充值的通道
        /// </summary>
        public int? MobileTopupChannel
		{
		    set{ _mobileTopupChannel=value;}
		    get{return _mobileTopupChannel;}
		}

        /// <summary>
        /// 自动充值点卡的留言
        /// </summary>
        public string AutoTopUpLeaveWord
		{
		    set{ _autoTopUpLeaveWord=value;}
		    get{return _autoTopUpLeaveWord;}
		}

        /// <summary>
        /// 自动发点卡的留言
        /// </summary>
		public string AutoSendCardLeaveWord
		{
		    set{ _autoSendCardLeaveWord=value;}
		    get{return _autoSendCardLeaveWord;}
		}

        /// <summary>
        /// 自动发卡的关键字
        /// </summary>
		public string AutoSendCardKeyWord
		{
		    set{ _autoSendCardKeyWord=value;}
		    get{return _autoSendCardKeyWord;}
		}

        /// <summary>
        /// 通知手机号
        /// </summary>
		public string NoticeMobileNumber
		{
		    set{ _noticeMobileNumber=value;}
		    get{return _noticeMobileNumber;}
		}

        /// <summary>
        /// 是否允许订单失败自动通知【0】不通知【1】通知
        /// </summary>
        public int? IsNoticeMsgForOrderFail
        {
            set { _isNoticeMsgForOrderFail = value; }
            get { return _isNoticeMsgForOrderFail; }
        }
        /// <summary>
        /// 是否余额不足自动通知
        /// </summary>
        public int? IsNoticeMsgForBalance
		{
		    set{ _isNoticeMsgForBalance=value;}
		    get{return _isNoticeMsgForBalance;}
		}

       
        /// <summary>
        /// 店铺余额不足的控制
        /// </summary>
        public decimal? NoticeMsgBalanceLimit
		{
		    set{ _noticeMsgBalanceLimit=value;}
		    get{return _noticeMsgBalanceLimit;}
		}


        /// <summary>
        /// 加入时间
        /// </summary>
		public DateTime? CreateDate
		{
			set{ _createDate=value;}
			get{return _createDate;}
		}
		#endregion Model

	}
}

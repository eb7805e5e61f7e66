/*
 * Client-side wrappers for software purchase, soft-key cards, upgrades and purchase history calls
 * on the inherited web service proxy. Some methods pass the APIResult to Common.doAPIMsg and let
 * proxy exceptions through. Others catch any exception, put its message in sMsg and return null,
 * false or 0, and read APIResult.Message directly on success. GetBuySoftList reshapes the returned
 * page with a row index from Common.AddRowIndexIndata and a derived NextUserNumber column.
 * GetTotalBuySoftInformation unpacks a one-row summary table into ref totals.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using System.Windows.Forms;
using System.Data;

namespace GardeLin.BFLForClient
{
    public class Soft : BFLBaseCls
    {
        public Soft()
        	: base()
        {
        }
        public Soft(Service oWebService)
        	: base(oWebService)
        {
        }
        /// <summary>
		/// 得到购买平台软件的种类的DataTable
		/// </summary>
		/// <param name="sUserID">用户号</param>
		/// <param name="sSessionID">SessionID</param>
		/// <param name="sMsg">提示信息</param>
		/// <returns>客户软件的种类</returns>
        public DataTable GetPlatFormTypeDropdownList(string sUserID, string sSessionID, out string sMsg)
		{
			APIResult oAPIResult;
			// The proxy's result is cast to DataTable before sMsg is filled.
			DataTable _dt = (DataTable)FoWebService.GetPlatFormTypeDropdownList(sUserID, sSessionID, out oAPIResult);
			Common.doAPIMsg(oAPIResult, out sMsg);
			return _dt;
		}

        public PlatForm_BalanceEntity doBuySoft(string sUserID, string sSessionID, string sEmailADAccount
            , string sPlatformID
            , string sTradePW, string sBuyToEmailADAccount, string sSoftTypeID, string sSoftName, int iBuySoftFlag, out string sMsg)
        {
            APIResult oAPIResult;
            // The argument order differs from this method's parameters, since the proxy takes
            // sPlatformID before sEmailADAccount.
            PlatForm_BalanceEntity _obj = (PlatForm_BalanceEntity)FoWebService.doBuySoft(sUserID, sSessionID, sPlatformID, sEmailADAccount
                , sTradePW, sBuyToEmailADAccount, sSoftTypeID, sSoftName, iBuySoftFlag, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _obj;
        }

        /// <summary>
        /// Turns a numeric user ID into a display number by adding 100000, so "25" gives 100025; a
        /// null, empty, non-numeric or out-of-range ID gives -1.
        /// </summary>
        internal int getUserNumber(string sToUserID)
        {
            try
            {
                int _a = int.Parse(sToUserID.ToString());
                return _a + 100000;
            }
            catch
            {
                return -1;
            }
        }
        public DataTable GetBuySoftList(string sUserID, string sSessionID, string sPlatformID, int iPageIndex, int iPageSize, ref int iRowscount, out string sMsg)
        {
			APIResult oAPIResult;
            // iRowscount is passed by ref, so the value the proxy writes back reaches the caller.
            DataTable _dt = FoWebService.GetBuySoftLogList(sUserID, sSessionID, sPlatformID, iPageIndex, iPageSize, ref iRowscount, out oAPIResult);
            if (_dt != null)
            {
                // The row numbering takes the same iPageIndex and iPageSize that were sent to the
                // service, so both must describe the same page.
                _dt = Common.AddRowIndexIndata(_dt, iPageIndex, iPageSize);
                // The column is added to the table AddRowIndexIndata returned, because that is the
                // table handed back.
                _dt.Columns.Add("NextUserNumber");
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    int _NextUserNumber = getUserNumber(_dt.Rows[i]["ToUserID"].ToString());
                    // Only positive numbers are shown, as text; -1 and other non-positive results
                    // show as blank, so ToUserID "abc" gives "".
                    _dt.Rows[i]["NextUserNumber"] = _NextUserNumber > 0 ? _NextUserNumber.ToString() : "";
                }
				
            }
			// sMsg is filled after the reshaping, whether or not a table came back.
			Common.doAPIMsg(oAPIResult, out sMsg);
            return _dt;
        }
        public void GetTotalBuySoftInformation(string sUserID,string sSessionID, string sPlatformID, ref decimal dSellSoftCount, ref decimal dTotalPrice, ref decimal dTotalTradeAmount, ref decimal dTotalDiscountAmount, out string sMsg)
		{
            APIResult oAPIResult;
            DataTable _dt = (DataTable)FoWebService.GetTotalBuySoftInformation(sUserID, sSessionID, sPlatformID, out oAPIResult);
			Common.doAPIMsg(oAPIResult, out sMsg);
			// The totals keep their incoming values when no table or row comes back; otherwise
			// only the first row is read.
			if (_dt != null && _dt.Rows.Count > 0)
            {
                // Parsing uses the current culture, and a DBNull or unparsable field leaves that
                // total at 0; for example, an empty field sets dSellSoftCount to 0.
                if (! decimal.TryParse(_dt.Rows[0]["SellSoftCount"].ToString(), out dSellSoftCount))
                {
                    dSellSoftCount = 0;
                }
                if (! decimal.TryParse(_dt.Rows[0]["TotalPrice"].ToString(), out dTotalPrice))
                {
                    dTotalPrice = 0;
                }
                if (! decimal.TryParse(_dt.Rows[0]["TotalTradeAmount"].ToString(), out dTotalTradeAmount))
                {
                    dTotalTradeAmount = 0;
                }
                if (! decimal.TryParse(_dt.Rows[0]["TotalDiscountAmount"].ToString(), out dTotalDiscountAmount))
                {
                    dTotalDiscountAmount = 0;
                }
				
            }
			
		}
        public Sys_IntegralRateEntity getIntegralRateEntity(string sUserID, string sSessionID,string sPlatformID, out string sMsg)
        {
            // sMsg is set first so the out parameter has a value on every path.
            sMsg = "";
            try
            {
                APIResult _apiResult;
                Sys_IntegralRateEntity _obj = FoWebService.getIntegralRateEntityFroBuySoft(sUserID, sSessionID, sPlatformID, out _apiResult);
                // If the proxy gives back no APIResult, reading Message throws, and the catch
                // reports that exception instead.
                sMsg = _apiResult.Message;
                return _obj;
            }
            catch(Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }
        }
        /// <summary>
        /// Takes sPlatformID before sSessionID, unlike most methods here, and passes them to the
        /// proxy in that same order.
        /// </summary>
        public bool doCardForSoftKey(string sUserID, string sPlatformID, string sSessionID, string sTradePW, string sBusinessTypeID
            , string sBusinessName, int iQTY, out string sCardList, out string sMsg)
        {
            sMsg = "";
            // sCardList starts empty so it has a value if the call throws; on success the proxy's
            // list replaces it.
            sCardList = "";
            try
            {
                APIResult _apiResult;
                // sBusinessTypeID must parse as an int; if it doesn't, int.Parse throws before the
                // service is called and the method returns false with the parse error in sMsg.
                bool _bResult = FoWebService.doCardForSoftKey(sUserID, sPlatformID, sSessionID, sTradePW, int.Parse(sBusinessTypeID)
                    , sBusinessName, iQTY, out sCardList, out _apiResult);
                sMsg = _apiResult.Message;
                return _bResult;
                
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return false;
            }
        }
        public bool BuySoftBySoftKey(string sUserID, string sPlatformID, string sSessionID, string sCardSoftKey, out string sMsg)
        {
            sMsg = "";
            try
            {
                APIResult _apiResult;
                // The proxy's bool comes back unchanged, and sMsg takes the APIResult message.
                bool _bResult = FoWebService.BuySoftBySoftKey(sUserID, sPlatformID, sSessionID, sCardSoftKey, out _apiResult);
                sMsg = _apiResult.Message;
                return _bResult;

            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return false;
            }
        }
        public PlatForm_BalanceEntity AutoUpgradeSoft(string sUserID, string sSessionID, string sPlatformID, string sSoftTypeID, string sSoftType, out string sMsg)
        {
            sMsg = "";
            try
            {
                APIResult oAPIResult;
                // The proxy result is cast to PlatForm_BalanceEntity; any exception, including a
                // failed cast, gives null with its text in sMsg.
                PlatForm_BalanceEntity _obj = (PlatForm_BalanceEntity)FoWebService.AutoUpgradeSoft(sUserID, sSessionID, sPlatformID
                    ,sSoftTypeID, sSoftType, out oAPIResult);
                sMsg = oAPIResult.Message;
                return _obj;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }

        }

        public decimal GetUpgradeSoftMoney(string sUserID, string sSessionID, string sPlatformID, string sSoftTypeID,out string sMsg)
        {
            sMsg = "";
            try
            {
                APIResult oAPIResult;
                decimal _d = FoWebService.GetUpgradeSoftMoney(sUserID, sSessionID, sPlatformID, sSoftTypeID, out oAPIResult);
                sMsg = oAPIResult.Message;
                return _d;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                // A call that throws returns 0 with the exception text in sMsg, so callers must
                // check sMsg to tell it from a genuine amount of 0.
                return 0;
            }
        }

        /// <summary>
        /// 本平台生成的软件密钥
        /// </summary>
        public DataTable GetPlatformCardForSoftKeyByPlatformID(string sUserID, string sSessionID, string sPlatformID, out string sMsg)
        {
            APIResult oAPIResult;
            // Unlike the try/catch methods above, any exception from this call reaches the caller.
            DataTable _dt = FoWebService.GetPlatformCardForSoftKeyByPlatformID(sUserID, sSessionID, sPlatformID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _dt;
        }
    }
}

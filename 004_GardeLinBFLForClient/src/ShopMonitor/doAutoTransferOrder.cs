/*
 * Handles one shop order that may be an automatic account top-up. execute first copies the order
 * title and buyer message into class fields through initClsVar. isRightOrder then checks the
 * seller's auto-top-up settings, both title keywords, the face value and the quantity, and
 * isValueRight writes the matched value into FoTradeOrderEntity as it checks. An order that passes
 * goes to doTransferOrder, which consigns it through the Paipai API. The web service is then asked
 * either to perform the top-up or to record the failed consignment.
 */
using System;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.APIForWebStation;
using GardeLin.APIForWebStation.Paipai;

namespace GardeLin.BFLForClient.ShopMonitor
{
    public class doAutoTransferOrder:doOrderBase
    {
        /// <summary>
        /// Seller's auto-top-up settings; isRightOrder reads IsAgreement, AutoKeyWord1,
        /// AutoKeyWord2 and IsSupportDouble from it.
        /// </summary>
        public Platform_AutoTransferEntity FoAutoTransferEntity;


        /// <summary>
        /// Face-value table of 14 rows: column 0 is the text searched for in the title, and column
        /// 1 is the value parsed as a decimal on a match. Rows are tried in this order and the
        /// first match wins.
        /// </summary>
        public string[,] aryValue;

        private decimal _dValue;
        /// <summary>
        /// Face value set by isValueRight on a match; it keeps the decimal default of 0 until then.
        /// </summary>
        public decimal FdValue
        {
            set { _dValue = value; }
            get { return _dValue; }
        }

        private string _sTitle;
        /// <summary>
        /// Order title copied by initClsVar; isValueRight calls IndexOf on it, so it must be set
        /// first or the call fails on a null reference.
        /// </summary>
        public string FsTitle
        {
            set { _sTitle = value; }
            get { return _sTitle; }
        }

        private string _sToAccount;
        /// <summary>
        /// Buyer message copied by initClsVar; doTransferOrder reads the same source from
        /// FoTradeOrderEntity rather than this field.
        /// </summary>
        public string FsToAccount
        {
            set { _sToAccount = value; }
            get { return _sToAccount; }
        }

         public doAutoTransferOrder(Platform_AutoTransferEntity oAutoTransferEntity, Platform_BindShopEntity oBindShopEntity, PlatForm_BalanceEntity oBalanceEntity,
            Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity, String sTradePassword, TradeInfo oTradeOrder,
             OrderInfo oOrderInfo, APIForWebStation.Paipai.Shop _oShopControl, int iShopTypeID)
             : base(oBalanceEntity, oUserEntity, oInformationEntity, oBindShopEntity, sTradePassword, oTradeOrder, oOrderInfo, _oShopControl,
             iShopTypeID) {
             // The table is built here, so every instance has it filled before any validation
             // runs.
             string[,] aryValue1 = new string[14, 2];
             aryValue1[0, 0] = "10元"; aryValue1[0, 1] = "10";
             aryValue1[1, 0] = "5元"; aryValue1[1, 1] = "5";
             aryValue1[2, 0] = "20元"; aryValue1[2, 1] = "20";
             aryValue1[3, 0] = "30元"; aryValue1[3, 1] = "30";
             aryValue1[4, 0] = "50元"; aryValue1[4, 1] = "50";
             aryValue1[5, 0] = "100元"; aryValue1[5, 1] = "100";
             aryValue1[6, 0] = "200元"; aryValue1[6, 1] = "200";
             aryValue1[7, 0] = "300元"; aryValue1[7, 1] = "300";
             aryValue1[8, 0] = "500元"; aryValue1[8, 1] = "500";
             aryValue1[9, 0] = "1000元"; aryValue1[9, 1] = "1000";
             aryValue1[10, 0] = "2000元"; aryValue1[10, 1] = "2000";
             aryValue1[11, 0] = "3000元"; aryValue1[11, 1] = "3000";
             aryValue1[12, 0] = "4000元"; aryValue1[12, 1] = "4000";
             aryValue1[13, 0] = "5000元"; aryValue1[13, 1] = "5000";
             aryValue = aryValue1;
             FoAutoTransferEntity = oAutoTransferEntity;
         }

         
         /// <summary>
        /// 自动充值
        /// </summary>
        /// <returns></returns>
    public Boolean doTransferOrder()
    {
        Boolean bolResult = true;

        String sConsignMsg = "";
        String sErrConsignMsg = "";

        // Stays 0 unless doAutoTransfer fills it by ref; the failure branch passes it while it is
        // still 0.
        int iTradeShareqqId = 0;
        
        // The top-up target account is taken from the buyer's message on the order.
        FoTradeOrderEntity.FbolDoSucFlag = true;
        FoTradeOrderEntity.FsToAccount = FoTradeOrderEntity.FsBuyerMessage;
        
        doTradeOrderEntity();

        // Consignment note sent with the order, naming the account that was topped up.
        sConsignMsg = String.Format("示例系统自动充值成功 账号:{0}", FoTradeOrderEntity.FsToAccount);


            try {
                sErrConsignMsg = "";
                // Consign is tried at most twice: an exception on the first call leads to one
                // retry, and only a second exception records its text and forces false. A call
                // that returns false without throwing is not retried and leaves sErrConsignMsg
                // empty.
                bolResult = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sConsignMsg);
                } catch {
                    try {
                        sErrConsignMsg = "";
                        bolResult = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sConsignMsg);
                        }
                    catch (Exception ex) {
                        sErrConsignMsg = ex.Message.ToString();
                        bolResult = false;
                        }
                    }



        

        APIResult oAPIResult;
        // The top-up is requested only after a successful consignment, and its result becomes the
        // method's result.
        if (bolResult)
        {
            bolResult = FoWebService.doAutoTransfer(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(), FiShopTypeID.ToString(), FsTradePassword, FoTradeOrderEntity, ref iTradeShareqqId, out oAPIResult);
        }
        else
        {
            // Reports the failed consignment: the flag is 1 when Consign returned false without
            // throwing (empty message), and 0 when both calls threw, with the exception text. The
            // method returns false in both cases.
            FoWebService.doConsignForAutoTransfer(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(),
                FiShopTypeID.ToString(), iTradeShareqqId, FiShopTypeID, FoTradeOrderEntity,
                sErrConsignMsg == "" ? 1 : 0, sErrConsignMsg);
        }
        
        return bolResult;
    }


         
        /// <summary>
         /// 判断金额是否正确
         /// </summary>
       public Boolean isValueRight()
       {
           // Substring scan in table order. For example, the title "QQ 50元" passes "10元", "5元",
           // "20元" and "30元", then matches "50元", giving 50. A match preceded by a digit, such
           // as "5元" inside "15元", does not count.
           for(Int32 iIndex = 0; iIndex < aryValue.GetLength(0); iIndex++)
           {
               // Title "100元": rows "10元" to "50元" are not substrings, "100元" is found at position
               // 0, and the digit check is skipped because no character precedes it, giving 100.
               Int32 iPos = FsTitle.IndexOf(aryValue[iIndex, 0]);
               while (iPos > 0 && Char.IsDigit(FsTitle[iPos - 1]))
               {
                   iPos = FsTitle.IndexOf(aryValue[iIndex, 0], iPos + 1);
               }
               if (iPos > -1)
               {
                   FdValue = Decimal.Parse(aryValue[iIndex, 1]);
                   // A match sets amount and price to the face value with quantity 1 on the trade
                   // entity, during validation and before the multiple-quantity check in
                   // isRightOrder.
                   FoTradeOrderEntity.FdAmount = FdValue;
                   FoTradeOrderEntity.FdPrice = FdValue;
                   FoTradeOrderEntity.FiQty = 1;

                   return true;
               }
           }
           // No row matched; FdValue and the trade entity are left unchanged.
           return false;
       }

       /// <summary>
        /// 赋值
        /// </summary>
       public override void initClsVar()
       {
           // Must run before isRightOrder, because isValueRight reads FsTitle.
           FsTitle = FoOrderInfo.Title;
           FsToAccount = FoTradeOrderEntity.FsBuyerMessage;
       }


        /// <summary>
        /// 订单是否合法
        /// </summary>
        /// <returns></returns>
        public override Boolean isRightOrder()
        {
            FsMsg = "";
            // Auto top-up needs IsAgreement equal to 1 and both keywords non-blank after trimming;
            // the later title search uses the keywords untrimmed.
            if (FoAutoTransferEntity.IsAgreement != null && FoAutoTransferEntity.IsAgreement == 1 && !String.IsNullOrEmpty(FoAutoTransferEntity.AutoKeyWord1) &&
                !String.IsNullOrEmpty(FoAutoTransferEntity.AutoKeyWord2) && FoAutoTransferEntity.AutoKeyWord1.Trim()!="" &&
                FoAutoTransferEntity.AutoKeyWord2.Trim()!="")
            {

            }
            else
            {
                FsMsg = "用户没有配置自动加款的相关信息！";
                return false;
            }

            // Both keywords must occur as substrings of the title, in any position or order.
            if (FoOrderInfo.Title.IndexOf(FoAutoTransferEntity.AutoKeyWord1) < 0)
            {
                FsMsg = "当前定单匹配关键字1失败！";
                return false;
            }

            if (FoOrderInfo.Title.IndexOf(FoAutoTransferEntity.AutoKeyWord2) < 0)
            {
                FsMsg = "当前定单匹配关键字2失败！";
                return false;
            }

            if (!isValueRight())
            {
                FsMsg = "当前定单面值匹配失败！";
                return false;
            }

            // A null or non-1 IsSupportDouble rejects any order whose Number is above 1; a Number
            // of 1 or less passes.
            if ((FoAutoTransferEntity.IsSupportDouble == null ||FoAutoTransferEntity.IsSupportDouble != 1) && FoOrderInfo.Number > 1)
            {
                FsMsg = "当前定单用户输入了倍数，但是用户设置自动充值不支持倍数！";
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <returns></returns>
        public override Boolean execute()
        {
         
            initClsVar();

            if (isRightOrder())
            {
                FsMsg = "";
                doTransferOrder();
                return true;
            }
            else
            {
                // This general message replaces the specific reason that isRightOrder left in
                // FsMsg.
                FsMsg = String.Format("当前定单（{0}）不是自动存款定单！", FoOrderInfo.Title);
                return false;
            }
            

        }
    }
}

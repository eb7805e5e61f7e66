using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.Dal;
using GardeLin.Client.Common;

namespace GardeLin.Client
{
    /// <summary>
    /// 手工充值面板：业务、渠道、面值、数量、游戏区的下拉列表（本地表，登录后由 InitDal 同步），
    /// 号码归属地，价格和库存，按键读号
    /// </summary>
    public class doChongZhiBusiness
    {
        #region 变量定义
        /// <summary>
        /// 手机充值的业务编号（BusinessCategory.BusinessID）
        /// </summary>
        private const string MOBILE = "1";
        /// <summary>
        /// 读号用的声音
        /// </summary>
        private GardeLin.BFLForClient.doSound.doSound _oSound = new GardeLin.BFLForClient.doSound.doSound();
        /// <summary>
        /// 游戏区下拉列表现在绑定的渠道
        /// </summary>
        private string _sGameAreaChannelID = "";
        #endregion

        #region 取值
        /// <summary>
        /// 下拉列表选中行的某列，没有选中时为空串
        /// </summary>
        private static string getSelected(ComboBox oComboBox, string sColumn)
        {
            DataRowView oRow = oComboBox.SelectedItem as DataRowView;
            // Returns an empty string, never null, when nothing is selected, when the item is not
            // a DataRowView or when the column is absent. Callers compare the result with ""
            // throughout.
            return oRow == null || !oRow.Row.Table.Columns.Contains(sColumn) ? "" : oRow[sColumn].ToString();
        }

        /// <summary>
        /// 业务（BusinessCategory）对应的交易类型（TradeType）编号：按业务名称对应
        /// </summary>
        private static string getTradeTypeID(string sBusinessID, DataTable dtCategory)
        {
            // Business and trade type are linked by name: a category row's Business text must
            // equal a TradeType sValue. The first match wins, and the result is "" when no row
            // matches.
            foreach (DataRow dr in dtCategory.Rows)
            {
                if (dr["BusinessID"].ToString() != sBusinessID)
                {
                    continue;
                }
                foreach (DataRow drTrade in new TradeType().GetTradeType().Rows)
                {
                    if (drTrade["sValue"].ToString() == dr["Business"].ToString())
                    {
                        return drTrade["ID"].ToString();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 业务的充值渠道（本地的 BusinessType 表中交易类型是该业务的）
        /// </summary>
        private static DataTable getChannel(string sBusinessID, DataTable dtCategory, DataTable dtType)
        {
            // Clone copies only the schema, so an empty result still has the columns the channel
            // list binds to.
            DataTable dt = dtType.Clone();
            string sTradeTypeID = getTradeTypeID(sBusinessID, dtCategory);
            foreach (DataRow dr in dtType.Rows)
            {
                // An unknown business gives the trade type "", which matches no row. The result is
                // then an empty table, not every channel.
                if (sTradeTypeID != "" && dr["TradeID"].ToString() == sTradeTypeID)
                {
                    dt.ImportRow(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// 手机充值的运营商（BusinessCategory 中手机充值的种类）出现在 sText 中时为该种类
        /// </summary>
        private static string getCategory(string sText)
        {
            DataTable dt = new BusinessCategory().GetBusinessCategory();
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Only mobile categories count, and the first one in row order whose name
                    // appears in sText is returned.
                    if (dr["BusinessID"].ToString() == MOBILE && sText.Contains(dr["Category"].ToString()))
                    {
                        return dr["Category"].ToString();
                    }
                }
            }
            return "";
        }
        #endregion

        #region 业务、渠道、面值、数量、游戏区
        /// <summary>
        /// 充值业务：本地业务分类中服务器有充值渠道的业务（ID、BusinessName）
        /// </summary>
        public void initComboBoxForBusinessType(ComboBox oComboBoxBusiness)
        {
            DataTable dtBusiness = new DataTable("Business");
            dtBusiness.Columns.Add("ID");
            dtBusiness.Columns.Add("BusinessName");
            // The key lets Rows.Find skip a business that is already listed. The category table
            // holds one row per category, and several categories can share a BusinessID.
            dtBusiness.PrimaryKey = new DataColumn[] { dtBusiness.Columns["ID"] };
            DataTable dtCategory = new BusinessCategory().GetBusinessCategory();
            DataTable dtType = new BusinessType().GetBusinessType();
            if (dtCategory != null && dtType != null)
            {
                foreach (DataRow dr in dtCategory.Rows)
                {
                    string sID = dr["BusinessID"].ToString();
                    // A business is listed only when it is flagged isBusinessType and at least one
                    // local channel maps to it.
                    if (dr["isBusinessType"].ToString() == "1" && dtBusiness.Rows.Find(sID) == null
                        && getChannel(sID, dtCategory, dtType).Rows.Count > 0)
                    {
                        dtBusiness.Rows.Add(sID, dr["Business"].ToString());
                    }
                }
            }
            // Members are set before DataSource so the first binding already uses these columns.
            oComboBoxBusiness.DisplayMember = "BusinessName";
            oComboBoxBusiness.ValueMember = "ID";
            oComboBoxBusiness.DataSource = dtBusiness;
        }

        /// <summary>
        /// 充值渠道：该业务的业务类型（ID、BusinessName 及各标志）
        /// </summary>
        public void bindcomboBoxForBusinessChannelID(string sTradeID, ComboBox oComboBoxBusinessChannel)
        {
            DataTable dtCategory = new BusinessCategory().GetBusinessCategory();
            DataTable dtType = new BusinessType().GetBusinessType();
            oComboBoxBusinessChannel.DisplayMember = "BusinessName";
            oComboBoxBusinessChannel.ValueMember = "ID";
            // The value passed as sTradeID goes to getChannel as a business ID. A null source
            // empties the list when either local table can't be read.
            oComboBoxBusinessChannel.DataSource = dtCategory == null || dtType == null ? null : getChannel(sTradeID, dtCategory, dtType);
        }

        /// <summary>
        /// 充值面值：该渠道的面值（ID、FaceValue、Unit）
        /// </summary>
        public void bindcomboBoxForBusinessTypeValue(string sUserID, string sSessionID, string sBusinessID, string sBusinessChannelID, ComboBox oComboBoxBusinessTypeValue)
        {
            int iChannelID;
            BusinessTypeValue oBusinessTypeValue = new BusinessTypeValue(sUserID, sSessionID);
            // An empty or non-numeric channel, as when nothing is selected, falls back to
            // initBusinesstype(null).
            DataTable dt = int.TryParse(sBusinessChannelID, out iChannelID) ? oBusinessTypeValue.GetBusinessTypeValue(iChannelID.ToString())
                                                                             : oBusinessTypeValue.initBusinesstype(null);
            // This expression column joins the two values, e.g. FaceValue 50 and Unit 元 display as
            // "50元". Add throws if the table already has a column of this name, so each call needs
            // a table without it.
            dt.Columns.Add("FaceValueAndUnit", typeof(string), "FaceValue + Unit");
            oComboBoxBusinessTypeValue.DisplayMember = "FaceValueAndUnit";
            oComboBoxBusinessTypeValue.ValueMember = "ID";
            oComboBoxBusinessTypeValue.DataSource = dt;
        }

        /// <summary>
        /// 充值数量：所选面值（手机充值为该渠道）的数量；渠道可输入数量时可以自己填
        /// </summary>
        public void doComboBoxForBusinesstypeQTY(string sUserID, string sSessionID, ComboBox oComboBoxBusiness, ComboBox oComboBoxBusinessChannel,
            ComboBox oComboBoxBusinessTypeValue, ComboBox oComboBoxBusinessTypeQTY)
        {
            BusinessTypeQTY oBusinessTypeQTY = new BusinessTypeQTY(sUserID, sSessionID);
            string sChannelID = getSelected(oComboBoxBusinessChannel, "ID");
            string sValueID = getSelected(oComboBoxBusinessTypeValue, "ID");
            // With no channel, the table from initBusinessTypeQTY(null) is bound. With a channel
            // but no face value selected, "0" is sent as the value ID.
            DataTable dt = sChannelID == "" ? oBusinessTypeQTY.initBusinessTypeQTY(null)
                : oBusinessTypeQTY.GetBusinessTypeQTYByTradeIDAndBusinessTypeID(getSelected(oComboBoxBusiness, "ID"), sChannelID, sValueID == "" ? "0" : sValueID);
            // Typing is allowed only when the channel's isCanInputQTY is "1". doisHaveStore reads
            // Text, so a typed amount counts.
            oComboBoxBusinessTypeQTY.DropDownStyle = getSelected(oComboBoxBusinessChannel, "isCanInputQTY") == "1" ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            oComboBoxBusinessTypeQTY.DisplayMember = "QTY";
            oComboBoxBusinessTypeQTY.ValueMember = "ID";
            oComboBoxBusinessTypeQTY.DataSource = dt;
        }

        /// <summary>
        /// 换业务时：清空渠道、面值和游戏区，号码标签按业务改
        /// </summary>
        public void initForBusiness(ComboBox oComboBoxBusiness, ComboBox oComboBoxBusinessChannel, ComboBox oComboBoxBusinessTypeValue,
            ComboBox oComboBoxGameArea, Label oLabelNumber)
        {
            string sBusinessID = getSelected(oComboBoxBusiness, "ID");
            oComboBoxBusinessChannel.DataSource = null;
            oComboBoxBusinessTypeValue.DataSource = null;
            oComboBoxGameArea.DataSource = null;
            oComboBoxGameArea.Enabled = false;
            // Clearing the cache makes bindGameArea rebind even if the next channel has the same
            // ID as the last one.
            this._sGameAreaChannelID = "";
            // 手机充值没有面值，数量就是充值金额
            oComboBoxBusinessTypeValue.Enabled = sBusinessID != MOBILE;
            oLabelNumber.Text = sBusinessID == MOBILE ? "手机号码：" : sBusinessID == "2" ? "QQ号码：" : sBusinessID == "3" ? "游戏账号：" : "充值号码：";
        }

        /// <summary>
        /// 渠道有游戏区时列出本地的游戏区（ServerArea、ServerID、AreaAndService）；渠道换了才重新绑定
        /// </summary>
        private void bindGameArea(string sUserID, string sSessionID, ComboBox oComboBoxBusinessChannel, ComboBox oComboBoxGameArea)
        {
            string sChannelID = getSelected(oComboBoxBusinessChannel, "ID");
            // Rebinding is skipped while the channel is unchanged, so an area the user chose or
            // typed survives repeated stock checks.
            if (sChannelID == this._sGameAreaChannelID)
            {
                return;
            }
            this._sGameAreaChannelID = sChannelID;
            // A table with these columns is always bound. A channel without areas therefore shows
            // an empty list rather than the previous channel's areas.
            DataTable dt = new DataTable("GameArea");
            dt.Columns.Add("ServerArea");
            dt.Columns.Add("ServerID");
            dt.Columns.Add("AreaAndService");
            bool bolHaveArea = getSelected(oComboBoxBusinessChannel, "isHaveServiceArea") == "1";
            // All local areas are read and then filtered here by BusinessTypeID.
            DataTable dtArea = bolHaveArea ? new BusinessTypeGameArea(sUserID, sSessionID).GetBusinessTypeGameArea() : null;
            if (dtArea != null)
            {
                foreach (DataRow dr in dtArea.Rows)
                {
                    if (dr["BusinessTypeID"].ToString() == sChannelID)
                    {
                        // Section and server are joined by one space, e.g. section 3 and server 7
                        // display as "3 7".
                        dt.Rows.Add(dr["GameSection"].ToString(), dr["GameServer"].ToString(), dr["GameSection"] + " " + dr["GameServer"]);
                    }
                }
            }
            bool bolCanInput = getSelected(oComboBoxBusinessChannel, "isCanInputServiceArea") == "1";
            oComboBoxGameArea.DataSource = null;
            oComboBoxGameArea.DropDownStyle = bolCanInput ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            oComboBoxGameArea.DisplayMember = "AreaAndService";
            oComboBoxGameArea.DataSource = dt;
            // The list is enabled when the channel has areas or lets the user type one. Otherwise
            // it stays disabled even if it is empty.
            oComboBoxGameArea.Enabled = bolHaveArea || bolCanInput;
        }
        #endregion

        #region 号码
        /// <summary>
        /// 换业务时：手机充值列出号码簿的号码，可以打开号码簿
        /// </summary>
        public void doComboBoxForNumberInput(ComboBox oComboBoxBusiness, ComboBox oComboBoxNumber, Button oButtonAddPhone, Label oLabelNumberLocationDisplay)
        {
            bool bolMobile = getSelected(oComboBoxBusiness, "ID") == MOBILE;
            // The list is cleared for every business, so a non-mobile business shows no phone-book
            // numbers.
            oComboBoxNumber.Items.Clear();
            DataTable dt = bolMobile ? new PhoneNumber().GetPhoneNumber() : null;
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Blank entries are skipped, and numbers are trimmed before they are listed.
                    if (dr["MobileNumber"].ToString().Trim() != "")
                    {
                        oComboBoxNumber.Items.Add(dr["MobileNumber"].ToString().Trim());
                    }
                }
            }
            oButtonAddPhone.Enabled = bolMobile;
            oLabelNumberLocationDisplay.Text = bolMobile ? "请输入手机号码" : "";
        }

        /// <summary>
        /// 手机号码：查归属地（0 开头的固话按区号，手机问服务器），选该运营商的渠道，再查库存和价格
        /// </summary>
        public void doNumberInput(string sUserID, string sSessionID, ComboBox oComboBoxBusiness, ComboBox oComboBoxBusinessChannel,
            ComboBox oComboBoxBusinessTypeValue, ComboBox oComboBoxBusinessTypeQTY, ComboBox oComboBoxGameArea, Label oLabelStatus,
            Label oLabelPrice, Label oLabelNumberLocationDisplay, Button oButtonChongzhi, string sNumber, int iDisplayPriceFlag,
            ref string sProvince, ref string sCity, ref string sCityCode, ref string sManufacter, ref string sCategory,
            ref int iBusinessGoodsRelationID, ref string sTradeCode, ref decimal dQTYForGoods, ref decimal dPrice, ref decimal dBidPrice,
            ref decimal dTotalPrice, ref string sSlotID)
        {
            string sMsg = "";
            string sRegion;
            // The outputs are reset first so a failed or partial lookup keeps nothing from the
            // previous number. sCity is filled only on the server path.
            sProvince = "";
            sCity = "";
            sCityCode = "";
            sManufacter = "";
            // A leading 0 marks a fixed-line number, which is resolved locally from its area code
            // with no server call.
            if (sNumber.StartsWith("0"))
            {
                new PhoneAreaCode().isPhoneNumber(sNumber, out sCategory, out sProvince, out sCityCode);
                // Trim removes the spaces left by empty parts, so all-empty parts give "" and the
                // display shows the "unknown" text.
                sRegion = (sProvince + " " + sCityCode + " " + sCategory).Trim();
            }
            else
            {
                sCategory = "";
                // A null region becomes "" so Split and the display check still work. sMsg carries
                // the server's message, which is shown in place of the region.
                sRegion = new TopUP().GetPhoneRegion(sUserID, sSessionID, sNumber, out sMsg) ?? "";
                DataTable dtProvince = new Province().GetProvince();
                // Parts are classified in order. An operator part sets sManufacter to the part
                // itself and sCategory to the table's category.
                foreach (string sPart in sRegion.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string sPartCategory = getCategory(sPart);
                    if (sPartCategory != "")
                    {
                        sManufacter = sPart;
                        sCategory = sPartCategory;
                        continue;
                    }
                    // 以省份开头的是省份（如"广东省"），其余的是城市
                    string sPartProvince = "";
                    // There is no break, so the last province in table order that prefixes the
                    // part wins.
                    foreach (DataRow dr in dtProvince == null ? new DataRow[0] : dtProvince.Select())
                    {
                        if (dr["sValue"].ToString() != "" && sPart.StartsWith(dr["sValue"].ToString()))
                        {
                            sPartProvince = dr["sValue"].ToString();
                        }
                    }
                    // Only the first province-like part becomes sProvince, and it takes the
                    // table's value, not the part. Every other part overwrites sCity. For parts P,
                    // C1, C2, where P starts with a province name, the province is that name and
                    // the city is C2.
                    if (sProvince == "" && sPartProvince != "")
                    {
                        sProvince = sPartProvince;
                    }
                    else
                    {
                        sCity = sPart;
                    }
                }
            }
            oLabelNumberLocationDisplay.Text = sMsg != "" ? sMsg : sRegion == "" ? "号码归属地未知" : sRegion;

            // 选运营商的渠道（渠道名含运营商，如"移动话费"）；选中会重绑数量并查库存
            for (int i = 0; sCategory != "" && i < oComboBoxBusinessChannel.Items.Count; i++)
            {
                DataRowView oRow = oComboBoxBusinessChannel.Items[i] as DataRowView;
                if (oRow != null && oRow["BusinessName"].ToString().Contains(sCategory))
                {
                    if (oComboBoxBusinessChannel.SelectedIndex != i)
                    {
                        oComboBoxBusinessChannel.SelectedIndex = i;
                    }
                    break;
                }
            }
            // The stock check runs even when no operator was found, using whichever channel is
            // selected. It overwrites every price and goods output.
            doisHaveStore(sUserID, sSessionID, oComboBoxBusiness, oComboBoxBusinessChannel, oComboBoxBusinessTypeValue, oComboBoxBusinessTypeQTY,
                oComboBoxGameArea, oLabelStatus, oButtonChongzhi, oLabelPrice, sNumber, sProvince, sCity, sManufacter, sCategory, iDisplayPriceFlag,
                out iBusinessGoodsRelationID, out sTradeCode, out dQTYForGoods, out dPrice, out dBidPrice, out dTotalPrice, ref sSlotID);
        }

        /// <summary>
        /// 按键读号：数字键读出该数字（程序目录 Sound 下的 0.wav–9.wav），sSpeechLanguageKey 记下读过的数字
        /// </summary>
        public void doSpeechSound(string sKeyCode, ref string sSpeechLanguageKey)
        {
            // KeyCode 为 D0–D9 或 NumPad0–NumPad9
            string sDigit = sKeyCode.StartsWith("NumPad") ? sKeyCode.Substring(6) : sKeyCode.StartsWith("D") ? sKeyCode.Substring(1) : "";
            // Anything other than exactly one digit is ignored and leaves sSpeechLanguageKey
            // unchanged, e.g. "Delete" gives "elete" and "D" gives "".
            if (sDigit.Length != 1 || !char.IsDigit(sDigit[0]))
            {
                return;
            }
            // This overwrites the value with the latest digit only.
            sSpeechLanguageKey = sDigit;
            this._oSound.Speak(GardeLin.Client.Common.Common.getOtherSoundFileFullName(sDigit + ".wav"));
        }
        #endregion

        #region 价格和库存
        /// <summary>
        /// 价格：iDisplayPriceFlag 为 1 时显示，否则遮住（点击标签切换）
        /// </summary>
        public void doDisplayBidPrice(Label oLabelChongZhiDisplayPrice, int iDisplayPriceFlag, decimal dBidPrice)
        {
            // Negative prices display as 0.00, and any flag other than 1 masks the price. A bid
            // price of 12.5 with flag 1 shows "价格：12.50元".
            oLabelChongZhiDisplayPrice.Text = iDisplayPriceFlag == 1 ? string.Format("价格：{0:0.00}元", Math.Max(0, dBidPrice)) : "价格：******（点击显示）";
        }

        /// <summary>
        /// 查所选商品（业务、渠道、面值、数量）有没有货：有货时给出商品、单价和总价，可以充值
        /// </summary>
        public void doisHaveStore(string sUserID, string sSessionID, ComboBox oComboBoxBusiness, ComboBox oComboBoxBusinessChannel,
            ComboBox oComboBoxBusinessTypeValue, ComboBox oComboBoxBusinessTypeQTY, ComboBox oComboBoxGameArea, Label oLabelStatus,
            Button oButtonChongzhi, Label oLabelPrice, string sNumber, string sProvince, string sCity, string sManufacter, string sCategory,
            int iDisplayPriceFlag, out int iBusinessGoodsRelationID, out string sTradeCode, out decimal dQTYForGoods, out decimal dPrice,
            out decimal dBidPrice, out decimal dTotalPrice, ref string sSlotID)
        {
            // The outputs are reset so a skipped or failed lookup leaves no stale goods or price.
            // dBidPrice is set below from the result.
            iBusinessGoodsRelationID = 0;
            sTradeCode = "";
            dQTYForGoods = 0;
            dPrice = 0;
            dTotalPrice = 0;
            // This runs first and costs nothing while the channel is unchanged, thanks to the
            // cache.
            bindGameArea(sUserID, sSessionID, oComboBoxBusinessChannel, oComboBoxGameArea);

            string sBusinessID = getSelected(oComboBoxBusiness, "ID");
            string sChannelID = getSelected(oComboBoxBusinessChannel, "ID");
            // 手机充值没有选面值：用该渠道的面值
            string sValueID = sBusinessID == MOBILE && sChannelID != "" ? new BusinessTypeQTY(sUserID, sSessionID).getBusinessTypeValueIDByBusinessTypeID(sChannelID)
                                                                         : getSelected(oComboBoxBusinessTypeValue, "ID");
            decimal dQTY;
            // A quantity that doesn't parse stays 0, which means no server call and the result
            // "没货".
            decimal.TryParse(oComboBoxBusinessTypeQTY.Text, out dQTY);
            string sResult = "没货";
            // The server is asked only with a channel, a real value ID (neither "" nor "0") and a
            // positive quantity.
            if (sChannelID != "" && sValueID != "" && sValueID != "0" && dQTY > 0)
            {
                string sMsg = "";
                sResult = new GoodsInformation().GetIsHaveGoodInformation(sUserID, sSessionID, sBusinessID, sNumber, sChannelID, sValueID, dQTY,
                    sProvince, sCity, sManufacter, sCategory, out iBusinessGoodsRelationID, out sTradeCode, out dQTYForGoods, out dPrice,
                    out dTotalPrice, ref sMsg);
            }
            // Only the exact text "有货" enables recharge. Any other text the server returns is
            // shown in red.
            bool bolHave = sResult == "有货";
            // The price shown is the total price, and 0 when the goods are out of stock.
            dBidPrice = bolHave ? dTotalPrice : 0;
            oLabelStatus.Text = sResult;
            oLabelStatus.ForeColor = bolHave ? Color.Green : Color.Red;
            oButtonChongzhi.Enabled = bolHave;
            doDisplayBidPrice(oLabelPrice, iDisplayPriceFlag, dBidPrice);
        }
        #endregion
    }
}

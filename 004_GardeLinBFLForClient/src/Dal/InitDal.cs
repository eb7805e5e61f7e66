/*
 * Brings local business-type data in line with the server. doDataSynchronism runs four steps in
 * order: business types, face values, quantities and game areas. Types and game areas follow one
 * pattern: fetch the server table, upsert each row into the local store, then delete local rows
 * whose ID is missing from the server table. Face values only fill the shared BusinessTypeValue
 * cache when it is empty, and quantities are handed to BusinessTypeQTY. Each step catches its own
 * exceptions, so one failing step does not stop the next.
 */
using System;
using System.Data;
using GardeLin.BFLForClient.Dal;
using GardeLin.BFLForClient.GardeLinService;
namespace GardeLin.BFLForClient.Dal
{
    /// <summary>
    /// Init 的摘要说明
    /// </summary>
    public class InitDal : BFLBaseCls
    {
        private string _sUserID;
        private string _sSessionID;

        public InitDal(string sUserID, string sSessionID)
        {
            _sUserID = sUserID;
            _sSessionID = sSessionID;
        }
        public InitDal(string sUserID, string sSessionID, Service oWebService)
            : base(oWebService)
        {
            _sUserID = sUserID;
            _sSessionID = sSessionID;
        }

        public void doDataSynchronism()
        {
            try
            {
                initBusinessType();
                initBusinessTypeValue();
                initBusinessTypeQTY();
                initBusinessTypegameArea();
            }
            catch { }
        }

        /// <summary>
        /// 同步业务类型信息
        /// </summary>
        public void initBusinessType()
        {
            try
            {
                string sID = "";
                APIResult o;
                DataTable dtrBusinessType = FoWebService.GetAllBusinessType(this._sUserID, this._sSessionID, out o);
                // Nothing is synced when the call reports failure or returns no rows, so an empty
                // server answer never deletes local business types.
                if (o != null && dtrBusinessType != null && dtrBusinessType.Rows.Count > 0 && !o.Failed)
                {
                    BusinessType oBusinessType = new BusinessType();
                    // Snapshot of local rows taken before the upserts; it drives the delete pass
                    // below.
                    DataTable dtbBT = oBusinessType.GetBusinessType();

                    if (dtbBT == null)
                        return;

                    int isHaveServiceArea, isCanInputServiceArea, isMustInputAccount, isCanInputQTY, IFForceMuchInput;

                    for (int i = 0; i < dtrBusinessType.Rows.Count; i++)
                    {
                        // Flags that are missing or not integers are stored as 0, e.g. "" or "yes"
                        // gives 0, while "1" gives 1.
                        if (!int.TryParse(dtrBusinessType.Rows[i]["isHaveServiceArea"].ToString(), out isHaveServiceArea))
                            isHaveServiceArea = 0;
                        if (!int.TryParse(dtrBusinessType.Rows[i]["isCanInputServiceArea"].ToString(), out isCanInputServiceArea))
                            isCanInputServiceArea = 0;
                        if (!int.TryParse(dtrBusinessType.Rows[i]["isMustInputAccount"].ToString(), out isMustInputAccount))
                            isMustInputAccount = 0;
                        if (!int.TryParse(dtrBusinessType.Rows[i]["isCanInputQTY"].ToString(), out isCanInputQTY))
                            isCanInputQTY = 0;
                        if (!int.TryParse(dtrBusinessType.Rows[i]["IFForceMuchInput"].ToString(), out IFForceMuchInput))
                            IFForceMuchInput = 0;
                        oBusinessType.SaveBusinessType(dtrBusinessType.Rows[i]["ID"].ToString(), dtrBusinessType.Rows[i]["TradeID"].ToString()
                            , dtrBusinessType.Rows[i]["BusinessName"].ToString(), isHaveServiceArea
                            , isCanInputServiceArea, isMustInputAccount, isCanInputQTY, IFForceMuchInput);
                    }
                    //判断客户端有的本的数据服务器是否删除了
                    for (int i = 0; i < dtbBT.Rows.Count; i++)
                    {
                        sID = dtbBT.Rows[i]["ID"].ToString();
                        // Example: server IDs 1 and 2, local IDs 1 and 3; 1 was updated and 2
                        // saved above, and 3 has no match here so it is deleted.
                        DataRow[] arydr = dtrBusinessType.Select(string.Format("ID={0}", sID));
                        if (arydr.Length < 1)
                        {
                            oBusinessType.DeleteBusinessType(sID);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 同步业务类型面值信息
        /// </summary>
        public void initBusinessTypeValue()
        {
            try
            {
                // Skips the call when the cache is already set, so calling this again does not
                // refresh face values.
                if (BusinessTypeValue.FdtBusinessTypeValue == null)
                {
                    APIResult o;
                    DataTable dt = FoWebService.GetBusinessTypeValue(_sUserID, _sSessionID, out o);
                    // The server table is stored as returned; if it is null, the next
                    // GetBusinessTypeValue call sees null and tries to load again.
                    BusinessTypeValue.FdtBusinessTypeValue = dt;
                }
            }
            catch { }
        }


        public void initBusinessTypeQTY()
        {
            try
            {
                BusinessTypeQTY oBusinessTypeQTY = new BusinessTypeQTY(this._sUserID, this._sSessionID);
                // Loading of quantities lives in BusinessTypeQTY; this only builds it with the
                // same user and session.
                oBusinessTypeQTY.initBusinessTypeQTYDt();
            }
            catch (Exception ex) { }
        }

        public void initBusinessTypegameArea()
        {
            try
            {
                string sID = "";
                APIResult o;
                DataTable dtrBusinessTypeGame = FoWebService.getBusinessTypeGameArea(this._sUserID, this._sSessionID, out o);
                // Same guard as for business types: a failed or empty answer leaves local game
                // areas untouched.
                if (o != null && dtrBusinessTypeGame != null && dtrBusinessTypeGame.Rows.Count > 0 && !o.Failed)
                {

                    BusinessTypeGameArea oBusinessTypeGameArea = new BusinessTypeGameArea(this._sUserID, this._sSessionID);
                    DataTable dtbGA = oBusinessTypeGameArea.GetBusinessTypeGameArea();

                    if (dtbGA == null)
                        return;
                    for (int i = 0; i < dtrBusinessTypeGame.Rows.Count; i++)
                    {
                        // Values are passed on as strings, with none of the integer parsing done
                        // for the business type flags.
                        oBusinessTypeGameArea.SaveBusinessTypeGameArea(dtrBusinessTypeGame.Rows[i]["ID"].ToString(), dtrBusinessTypeGame.Rows[i]["BusinessTypeID"].ToString()
                            , dtrBusinessTypeGame.Rows[i]["BusinessName"].ToString(), dtrBusinessTypeGame.Rows[i]["GameSection"].ToString()
                            , dtrBusinessTypeGame.Rows[i]["GameServer"].ToString(), dtrBusinessTypeGame.Rows[i]["GameFlag"].ToString());
                    }
                    //判断客户端有的本的数据服务器是否删除了
                    for (int i = 0; i < dtbGA.Rows.Count; i++)
                    {
                        sID = dtbGA.Rows[i]["ID"].ToString();
                        // Local game areas whose ID the server table no longer holds are deleted,
                        // mirroring the business type pass.
                        DataRow[] arydr = dtrBusinessTypeGame.Select(string.Format("ID={0}", sID));
                        if (arydr.Length < 1)
                        {
                            oBusinessTypeGameArea.DeleteBusinessTypeGameArea(sID);
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
    }
}

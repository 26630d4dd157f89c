/*
 * Wraps calls to back-end logic services reached through GContext. One call marks instructions
 * with a new or old flag, and two submit imported order or fill rows and turn the results into
 * DataImportOutEntity objects. Both import methods take the operation flag for the whole batch
 * from the first input row and send every row in one call. They throw OException when the reply or
 * its result list is null, and they stamp each result with the flag echoed in the reply.
 */
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.LogicServiceEQ;
using O.Common.LogicServiceOP;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// 查询指令数据
    /// </summary>
    public class Service
    {
        /// <summary>
        /// Returns 0 without calling the service when the list is null or empty. Otherwise it sends
        /// one row per id, with flag '1' when setOld is true and '0' otherwise, and returns
        /// InnerErrorNo of the first reply element.
        /// </summary>
        internal int UpdateInsNewFlags(List<int> insIdList, bool setOld)
        {
            var lsInput = new LSINPUT_权益查询_指令查看状态更新();
            if(insIdList==null||insIdList.Count<=0)
            {
                return 0;
            }

            foreach (var insid in insIdList)
            {
                lsInput.InsnewflagList.Add(new zl_oinsnewflag() { InsId= insid, NewinsFlag = setOld?'1':'0'});
            }

            var lsOutput =  GContext.Get<LSControllerEQ>().LS_权益查询_指令查看状态更新.Call(lsInput, -1);
            return lsOutput[0].InnerErrorNo;
        }

        /// <summary>
        /// 融资融券
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<DataImportOutEntity> RzrqDataImport(List<DataImportEntity> entity)
        {
            // The entity list must be non-empty, since entity[0] supplies the flag for every row.
            var lsInput = new LSINPUT_离线导入_融资融券指令成交录入();
            lsInput.InsOpFlag = entity[0].DealFlag;
            foreach (var en in entity)
            {
                // Maps DealNum to DealAmount, InsPrice to DealPrice and InnerRemark to
                // TradeInterfaceType.
                lsInput.JyOimportRzrqinsdealinfo.Add(new O.Common.LogicServiceOP.jy_oimport_insdealinfo() { 
                    DealAmount = en.DealNum,
                    DealPrice = en.InsPrice,
                    TradeInterfaceType = en.InnerRemark,
                    InsId = en.InsId,
                    InsStockId = en.InsStockID
                });
            }
            var lsOut = GContext.Get<LSControllerOP>().LS_离线导入_融资融券指令成交录入.Call(lsInput, -1);
            if (lsOut == null || lsOut.JyOimportRzrqinsdealinforesult == null)
            {
                var opName = "";
                // A flag value of 1 selects the first wording in the message, and any other value
                // selects the second.
                opName = lsInput.InsOpFlag == 1 ? "委托" : "成交";
                throw new OException("导入" + opName + "出错，返回数据为空", "导入" + opName + "出错，返回数据为空", true);
            }
            List<DataImportOutEntity> lstEntity = new List<DataImportOutEntity>();
            foreach (var ls in lsOut.JyOimportRzrqinsdealinforesult)
            {
                // Each result arrives as the OP-namespace type and is copied field by field into
                // the EQ-namespace result type that DataImportOutEntity is built from.
                var outresult = new O.Common.LogicServiceEQ.jy_oimport_insdealinforesult()
                {
                    InsId = ls.InsId,
                    InsStockId = ls.InsStockId,
                    ErrorInfo = ls.ErrorInfo,
                    ErrorNo = ls.ErrorNo,
                    ErrorPathinfo = ls.ErrorPathinfo
                };
                lstEntity.Add(new DataImportOutEntity(outresult));
            }
            foreach (var l in lstEntity)
            {
                // DealFlag is taken from the reply's InsOpFlag, not from the request.
                l.DealFlag = lsOut.InsOpFlag;
            }
            return lstEntity;
        }
        /// <summary>
        /// 数据导入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<DataImportOutEntity> DataImportAndBack(List<DataImportEntity> entity)
        {
            // Follows the same flow as RzrqDataImport against the EQ controller, but here the
            // reply rows are already the EQ type and are wrapped directly.
            var lsInput = new LSINPUT_沪深交易_指令成交录入();
            lsInput.InsOpFlag = entity[0].DealFlag;
            foreach (var en in entity)
            {
                lsInput.JyOimportInsdealinfo.Add(new O.Common.LogicServiceEQ.jy_oimport_insdealinfo()
                {
                    DealAmount = en.DealNum,
                    DealPrice = en.InsPrice,
                    TradeInterfaceType = en.InnerRemark,
                    InsId = en.InsId,
                    InsStockId = en.InsStockID
                }
                );
            }
            var lsOut = GContext.Get<LSControllerEQ>().LS_沪深交易_指令成交录入.Call(lsInput, -1);
            if (lsOut == null || lsOut.JyOimportInsdealinforesult == null)
            {
                var opName = "";
                opName = lsInput.InsOpFlag == 1 ? "委托" : "成交";
                throw new OException(opName + "出错，返回数据为空", opName + "出错，返回数据为空", true);
            }
            List<DataImportOutEntity> lstEntity = new List<DataImportOutEntity>();
            foreach (var ls in lsOut.JyOimportInsdealinforesult)
            {
                lstEntity.Add(new DataImportOutEntity(ls));
            }
            foreach (var l in lstEntity)
            {
                l.DealFlag = lsOut.InsOpFlag;
            }
            return lstEntity;
        }
    }
}

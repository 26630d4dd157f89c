/*
 * Runs data import, Rzrq import and flag updates for an InsExportPanel view on background workers,
 * then reports results and errors back to that view. Each public entry point queues a private or
 * public worker through AsyncManager.BeginInvoke and returns at once. The worker calls the shared
 * Service and passes the DataImportOutEntity list to CallBackDataImport, or wraps any exception in
 * an OException and sends it to OnError through CallView. Import errors take their message from
 * the DealFlag of the first entity.
 */
using System;
using System.Collections.Generic;
using O.Common.Public;
using O.Common.Thread;
using O.Common.LogicServiceEQ;
using O.Common.LogicServiceEQ.Data;
using O.Common.GlobalContext;
using O.Common.Dataexchange;
using O.Common.LogicServiceOP.Data;

namespace O.Menu.Manage.InsTradeScreen
{
    internal class InsExportPresenter:IInsExportPresenter
    {
        /// <summary>
        /// Receives every result and error callback; it is set once in the constructor.
        /// </summary>
        private IInsExportPanel _view;
        /// <summary>
        /// Built with the view's OnError, and it runs the workers whose first parameter is an
        /// AsyncContext.
        /// </summary>
        private AsyncManager _asyncManager;
        /// <summary>
        /// A single Service instance is shared by every worker this presenter queues.
        /// </summary>
        private Service _dbService;

        /// <summary>
        /// Set once, when the type is first used, by the static constructor.
        /// </summary>
        private static readonly int person;

        public InsExportPresenter(IInsExportPanel insView)
        {
            _view = insView;
            _asyncManager = new AsyncManager(insView.OnError);
            _dbService = new Service();
        }



        /// <summary>
        /// Only failures while queuing are caught here; failures in the service call are reported
        /// by DoUpdateInsNewFlags itself.
        /// </summary>
        public void UpdateInsNewFlags(List<int> insNoList, bool setOld)
        {
            try
            {
                _asyncManager.BeginInvoke<List<int>, bool>(
                    DoUpdateInsNewFlags, insNoList, setOld);
            }
            catch (Exception e)
            {
                _asyncManager.CallView(_view.OnError,
                                  new OException(
                                      Properties.Resources.ErrorUpdateInsNewFlag, e, true));
            }
        }

        /// <summary>
        /// The message lookup reads entity[0], so the list must hold at least one item. For
        /// example, DealFlag 1 selects ErrorDealImport, and any other value such as 2 selects
        /// ErrorDealBack.
        /// </summary>
        public void DataImport(List<DataImportEntity> entity)
        {
            try
            {
                _asyncManager.BeginInvoke<List<DataImportEntity>>(
                    DataImportPresenter, entity);
            }
            catch (Exception e)
            {
                string error = entity[0].DealFlag == 1 ? Properties.Resources.ErrorDealImport : Properties.Resources.ErrorDealBack;
                _asyncManager.CallView(_view.OnError,
                                  new OException(error, e, true));
            }
        }

        /// <summary>
        /// This is the worker for DataImport. It hands the service's whole output list to
        /// CallBackDataImport in one call; on failure no callback with data is made.
        /// </summary>
        public void DataImportPresenter(AsyncContext context, List<DataImportEntity> entity)
        {
            List<DataImportOutEntity> dataOut = new List<DataImportOutEntity>();
            try
            {
                dataOut = this._dbService.DataImportAndBack(entity);
                _asyncManager.CallView(_view.CallBackDataImport, dataOut);
            }
            catch (Exception e)
            {
                string error = entity[0].DealFlag == 1 ? Properties.Resources.ErrorDealImport : Properties.Resources.ErrorDealBack;
                _asyncManager.CallView(_view.OnError,
                                  new OException(error, e, true));
            }
           
        }

        /// <summary>
        /// Nothing catches errors here, so a failure while queuing reaches the caller directly.
        /// </summary>
        public void RzrqDataImport(List<DataImportEntity> entity)
        {
            
                _asyncManager.BeginInvoke<List<DataImportEntity>>(
                    RzrqDataImportPresenter, entity);
            
        }

        /// <summary>
        /// This follows the same path as DataImportPresenter but calls RzrqDataImport, and it
        /// reports to the same CallBackDataImport.
        /// </summary>
        public void RzrqDataImportPresenter(AsyncContext context, List<DataImportEntity> entity)
        {
            List<DataImportOutEntity> dataOut = new List<DataImportOutEntity>();
            try
            {
                dataOut = this._dbService.RzrqDataImport(entity);
                _asyncManager.CallView(_view.CallBackDataImport, dataOut);
            }
            catch (Exception e)
            {
                string error = entity[0].DealFlag == 1 ? Properties.Resources.ErrorDealImport : Properties.Resources.ErrorDealBack;
                _asyncManager.CallView(_view.OnError,
                                  new OException(error, e, true));
            }

        }

        /// <summary>
        /// A null or empty list returns without a service call or any callback. A successful update
        /// sends nothing back to the view either.
        /// </summary>
        private void DoUpdateInsNewFlags(AsyncContext context,List<int> insNoList, bool setOld)
        {
            if (insNoList == null || insNoList.Count <= 0)
                return;
            try
            {
                _dbService.UpdateInsNewFlags(insNoList, setOld);
            }
            catch (Exception e)
            {
                _asyncManager.CallView(_view.OnError,
                                       new OException(
                                           Properties.Resources.ErrorUpdateInsNewFlag, e, false));
            }
        }

        /// <summary>
        /// This runs once per application domain, before the type is first used. The operator
        /// number is read from the session at that moment and never refreshed afterwards.
        /// </summary>
        static InsExportPresenter()
        {
            person = GContext.Get<IAppSession>().OperatorInfo.OperatorNo;
        }



    }
}

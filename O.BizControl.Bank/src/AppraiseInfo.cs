/*
 * Shows ratings for the bond in StockInfo: the issuer's inner and outer ratings with the rating
 * agency, the bond's inner rating, and a grid of the bond's outer ratings. Setting StockInfo
 * starts GetAppraiseInfo on a background thread through AsyncManager. It reads the client caches
 * into the fields, builds a new grid list, then queues RefreshView and GetAllList onto the UI
 * thread through CallView. Those fields are therefore written on the background thread and read on
 * the UI thread. Setting StockInfo to null clears the display instead of fetching.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

using O.BizControl.BaseControl;
using O.Common.Public;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.Thread;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class AppraiseInfo : OUserControl
    {
        /// <summary>
        /// 异步线程帮助类，用于将逻辑线程操作异步到主线程
        /// 需要异步执行的代码调用类
        /// </summary>
        AsyncManager _asyncManager;
        /// <summary>
        /// 债券内部评级缓存类
        /// </summary>
        IBondAppraiseInnerCache bondAppraiseInner;
        /// <summary>
        /// 债券外部评级缓存类
        /// </summary>
        List<IBondAppraiseOutCache> bondAppraiseOut;
        /// <summary>
        /// 债券基本信息
        /// </summary>
        IStockQueryCache bankStock;
        /// <summary>
        /// 发行人内部评级缓存类
        /// </summary>
        IOrganAppraiseInnerCache organAppraiseInner;
        /// <summary>
        /// 发行人外部评级缓存类
        /// </summary>
        IOrganAppraiseOutCache organAppraiseOut;
        /// <summary>
        /// 发行人外部评级机构信息缓存类
        /// </summary>
        IOrganizationCache organization;
        /// <summary>
        /// 债券外部评级 数据源
        /// </summary>
        private List<BondOutAppraiseEntity> datasource = new List<BondOutAppraiseEntity>();
        /// <summary>
        /// 股票
        /// </summary>
        private IStockCache _stockInfo;
        /// <summary>
        /// 当前登陆的companyId
        /// </summary>
        private int _companyId;

        /// <summary>
        /// 股票
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IStockCache StockInfo
        {
            get
            {
                return _stockInfo;
            }
            set
            {
                // Acts only when a different reference is assigned, so assigning the same instance
                // again does not reload; RefreshF5 does that.
                if (_stockInfo != value)
                {
                    _stockInfo = value;

                    // Null empties the labels and the grid and starts no fetch.
                    if (_stockInfo == null)
                    {
                        Resset();
                        return;
                    }

                    AysncGetAppraiseInfo();
                }
            }
        }


        [System.ComponentModel.Description("债券外部评级GridViewName")]
        public string GridViewName
        {
            get
            {
                return gvOuter.GridViewName;
            }
            set
            {
                // Writes to the grid view only when the name actually changes.
                if (this.gvOuter.GridViewName != value)
                    this.gvOuter.GridViewName = value;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public AppraiseInfo()
        {
            InitializeComponent();

            // Outside the designer, reads the company id from the session and creates the async
            // manager with Exceptions as its error callback; in the designer both stay unset.
            if (!FormHelper.IsDesignMode())
            {
                _companyId = GContext.Get<IAppSession>().CompanyId;
                _asyncManager = new AsyncManager(Exceptions);
            }
        }

        /// <summary>
        /// 显示异常的信息
        /// </summary>
        /// <param name="ex"></param>
        private void Exceptions(Exception ex)
        {
            // Can be called from the background thread, so it drops the error once the control is
            // being disposed and otherwise reposts itself to the UI thread before showing the
            // message box.
            if (this.Disposing || this.IsDisposed)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Exception>(Exceptions), new object[] { ex });
                return;
            }
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// 制作Load
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
                return;
            // Hands RefreshView to RegisterVisibleAutoRunHandler with 500 and true, skipped in the
            // designer like the constructor setup.
            RegisterVisibleAutoRunHandler(RefreshView, 500, true);
        }

        private void AysncGetAppraiseInfo()
        {
            // A fetch that is still running is stopped through StopInvoke before a new one begins.
            if (_asyncManager.IsRunning(GetAppraiseInfo))
                _asyncManager.StopInvoke(GetAppraiseInfo);

            _asyncManager.BeginInvoke(GetAppraiseInfo);
        }

        /// <summary>
        /// 获取各种信息
        /// </summary>
        /// <param name="context"></param>
        private void GetAppraiseInfo(AsyncContext context)
        {
            // StockInfo may have been set to null between the start of the fetch and this check.
            if (_stockInfo == null)
                return;

            // The bond lookups are keyed by MarketNo and ReportCode; the issuer lookups below need
            // the IssuerId from the stock query result.
            bondAppraiseInner = GContext.Get<IClientCacheReader>().BondAppraiseInner.GetPK(_stockInfo.MarketNo, _stockInfo.ReportCode, true);

            bondAppraiseOut = GContext.Get<IClientCacheReader>().BondAppraiseOut.Get1(_stockInfo.MarketNo, _stockInfo.ReportCode);

            bankStock = GContext.Get<IClientCacheReader>().StockQuery.GetPK(_stockInfo.MarketNo, _stockInfo.ReportCode, true);


            // Without a positive IssuerId all three issuer fields are set to null, so RefreshView
            // empties the issuer labels instead of keeping the previous bond's values.
            if (bankStock != null && bankStock.IssuerId > 0)
            {
                organAppraiseInner = GContext.Get<IClientCacheReader>().OrganAppraiseInner.GetPK(bankStock.IssuerId, 3, false);

                organAppraiseOut = GContext.Get<IClientCacheReader>().OrganAppraiseOut.GetPK(bankStock.IssuerId, 3, false);

                organization = GContext.Get<IClientCacheReader>().Organization.GetPK(bankStock.IssuerId, false);
            }
            else
            {
                organAppraiseInner = null;
                organAppraiseOut = null;
                organization = null;
            }

            // Rows get Ids from 1 in cache order; for example, three outer ratings become Ids 1, 2
            // and 3.
            int nCount = 1;
            // A new list is built here on the background thread. The grid only receives it
            // through GetAllList, which runs on the UI thread.
            List<BondOutAppraiseEntity> list = new List<BondOutAppraiseEntity>();
            foreach (IBondAppraiseOutCache item in bondAppraiseOut)
            {
                IOrganizationCache org = GContext.Get<IClientCacheReader>().Organization.GetPK(item.AppraiseOrgId, false);
                BondOutAppraiseEntity entity = new BondOutAppraiseEntity(org, item);

                entity.ReportCode = _stockInfo.ReportCode;
                entity.MarketNo = _stockInfo.MarketNo;
                entity.Id = nCount;
                nCount++;
                list.Add(entity);
                
            }

            // The finished list replaces the field in one assignment, and only GetAllList on the
            // UI thread binds it to the grid.
            datasource = list;

            // The labels are refreshed first, then the grid is rebound.
            _asyncManager.CallView(new Action(RefreshView));

            _asyncManager.CallView(new Action(GetAllList));
        }

        private void GetAllList()
        {
            // Binds whatever list the latest fetch stored and redraws the grid.
            gcOut.DataSource = datasource;
            gcOut.RefreshDataSource();
        }

        /// <summary>
        /// 重置所有的设置
        /// </summary>
        private void Resset()
        {
            lblIssueInnerAppraiseValue.Text = String.Empty;
            lblIssueOuterAppraiseValue.Text = String.Empty;
            lblIssueAppraiseOrganValue.Text = String.Empty;
            lblBondInnerValue.Text = String.Empty;
            // The grid gets a new empty list rather than null.
            gcOut.DataSource = new List<BondOutAppraiseEntity>();
        }

        /// <summary>
        /// 刷新整个View，提供给外部调用
        /// </summary>
        public void RefreshF5()
        {
            // Unlike the StockInfo setter, this fetches again even when the bond has not changed.
            AysncGetAppraiseInfo();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public void Close()
        {
          
        }
        /// <summary>
        /// 刷新
        /// </summary>
        public void RefreshView()
        {
            if (_stockInfo == null)
                return;

            if (organAppraiseInner != null)
            {
                // Each rating value is turned into display text through a dictionary lookup with
                // the code 610302, and SubDicName is shown.
                lblIssueInnerAppraiseValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610302, organAppraiseInner.OverallAppraise, false).SubDicName;
            }
            else
            {
                lblIssueInnerAppraiseValue.Text = String.Empty;
            }
            if (organAppraiseOut != null)
            {
                // The agency name comes from an Organization lookup on the outer rating's OrgId.
                lblIssueAppraiseOrganValue.Text = GContext.Get<IClientCacheReader>().Organization.GetPK(organAppraiseOut.OrgId, false).OrgName;
                lblIssueOuterAppraiseValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610302, organAppraiseOut.OverallAppraise, false).SubDicName;
            }
            else
            {
                lblIssueAppraiseOrganValue.Text = String.Empty;
                lblIssueOuterAppraiseValue.Text = String.Empty;
            }
            // With no else branch, lblBondInnerValue keeps its previous text when the bond has no
            // inner rating; only Resset clears it.
            if (bondAppraiseInner != null)
            {
                lblBondInnerValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610302, bondAppraiseInner.OverallAppraise, false).SubDicName;
            }
        }

        private void gvOuter_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows with a null cell value or an empty OutAppraise keep their default text.
            if (e == null || e.Value == null)
                return;
            BondOutAppraiseEntity item = gvOuter.GetRow(e.RowHandle) as BondOutAppraiseEntity;
            if (item == null || string.IsNullOrEmpty(item.OutAppraise))
                return;
            // The ItemOrder column shows the row's 1-based position in the view; for example, row
            // handle 0 is shown as "1".
            if (e.Column.FieldName == "ItemOrder")
                e.DisplayText = Convert.ToString(e.RowHandle + 1);
        }
    }
}

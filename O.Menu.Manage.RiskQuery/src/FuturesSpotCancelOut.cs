/*
 * Wraps the reply to an order cancellation for one of four kinds of business (spot, futures,
 * options, NEEQ), together with the order it refers to, as one row of a result grid. Each
 * constructor takes a reply entity and an order model, keeps both, and records which of the four
 * entities is active in resultType. Every status property (serial number, error number, error
 * text, success) reads or writes only the active entity, chosen by resultType. Order details such
 * as code, price and amount are read straight from the order model. The attributes on the public
 * properties set each grid column's heading, width, colour, format and whether it is shown.
 */
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.LogicService;
using O.Common.LogicServiceDE;
using O.Common.LogicServiceEQ;
using O.Common.Public;
using O.Common.Skin;
using System.ComponentModel;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 委托撤销返回结果 期货现货统一数据返回格式 可用于委托撤销、新股委托撤销等
    /// </summary>
    public class FuturesSpotCancelOut : IResultForm
    {
        /// <summary>
        /// 委托对象
        /// </summary>
        private IEntrustModel _entrust;
        /// <summary>
        /// 委托撤销返回结果 0:沪深现货 1:期货 2:期权 3:三板
        /// </summary>
        private int resultType;

        /// <summary>
        /// 期货委托撤销返回实体
        /// </summary>
        private jy_oexchangebizsparamcancelentrustout _entityFuture = new jy_oexchangebizsparamcancelentrustout();

        /// <summary>
        /// 沪深现货委托撤销返回实体
        /// </summary>
        private jy_osecupubcanentreturn _entitySpot = new jy_osecupubcanentreturn();

        /// <summary>
        /// 三板委托撤销返回实体
        /// </summary>
        private jy_oexchangebizsparamcancelout _entityNEEQ = new jy_oexchangebizsparamcancelout();

        /// <summary>
        /// 期权委托撤销返回实体
        /// </summary>
        private jy_ooptionsparamcancelout _entityOption = new jy_ooptionsparamcancelout();

        /// <summary>
        /// 错误信息
        /// </summary>
        private string _errorInfo = string.Empty;

        /// <summary>
        /// 错误信息编号
        /// </summary>
        private int _errorNo;

        /// <summary>
        /// 委托对象
        /// </summary>
        [Browsable(false)]
        public IEntrustModel Entrust
        {
            // Always set by a constructor, so the order-detail properties below never see a null
            // from the default constructor; for the other constructors it is whatever order model
            // the caller passed in.
            get { return _entrust; }
        }

        /// <summary>
        /// 沪深现货业务
        /// </summary>
        [Browsable(false)]
        public jy_osecupubcanentreturn ModelSpot
        {
            // Swapping this entity only changes what the status properties return when resultType
            // is 0; the other kinds keep reading their own entities.
            set { _entitySpot = value; }
            get { return _entitySpot; }
        }

        /// <summary>
        /// 三板业务
        /// </summary>
        [Browsable(false)]
        public jy_oexchangebizsparamcancelout ModelNEEQ
        {
            set { _entityNEEQ = value; }
            get { return _entityNEEQ; }
        }

        /// <summary>
        /// 期权业务
        /// </summary>
        [Browsable(false)]
        public jy_ooptionsparamcancelout ModelOption
        {
            set { _entityOption = value; }
            get { return _entityOption; }
        }

        /// <summary>
        /// 期货业务
        /// </summary>
        [Browsable(false)]
        public jy_oexchangebizsparamcancelentrustout ModelFuture
        {
            set { _entityFuture = value; }
            get { return _entityFuture; }
        }

        /// <summary>
        /// 执行结果
        /// </summary>
        [DisplayName("执行结果")]
        [ColumnWidth(75)]
        [CellCustomImage]
        [Browsable(true)]
        public string ResultStr
        {
            // Delegates to ErrorNo, so the text follows the active entity's error number: 0 gives
            // the success text, and any other value, negative included, gives the failure text.
            get
            {
                if (ErrorNo == 0)
                {
                    return "执行成功";
                }
                else
                {
                    return "执行失败";
                }
            }
        }

        #region IResultForm 成员

        /// <summary>
        /// 委托序号
        /// </summary>
        [DisplayName("委托序号")]
        [ColumnWidth(75)]
        [ColumnFont]
        [Browsable(true)]
        public int EntrustSerialNo
        {
            // Writes the serial number into the active entity only. The order of checks is 0, 3,
            // 2, then everything else, so futures (1) is the fallback branch.
            set
            {
                if (resultType == 0)
                {
                    ModelSpot.EntrustSerialNo = value;
                }
                else if (resultType == 3)
                {
                    ModelNEEQ.EntrustSerialNo = value;
                }
                else if (resultType == 2)
                {
                    ModelOption.EntrustSerialNo = value;
                }
                else
                {
                    ModelFuture.EntrustSerialNo = value;
                }
            }
            // Reads the same entity the setter writes. For example, an object built from a futures
            // reply has resultType 1, fails the 0, 3 and 2 checks, and returns
            // ModelFuture.EntrustSerialNo.
            get
            {
                if (resultType == 0)
                {
                    return ModelSpot.EntrustSerialNo;
                }
                else if (resultType == 3)
                {
                    return ModelNEEQ.EntrustSerialNo;
                }
                else if (resultType == 2)
                {
                    return ModelOption.EntrustSerialNo;
                }
                else
                {
                    return ModelFuture.EntrustSerialNo;
                }
            }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [ColumnFont]
        [ColumnWidth(75)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridFont)]
        public string ReportCode
        {
            // This and the other order-detail properties dereference Entrust on every read and do
            // not depend on resultType.
            get { return Entrust.ReportCode; }
        }

        /// <summary>
        /// 证券名称
        /// </summary>
        [DisplayName("证券名称")]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridBODCell)]
        [Browsable(true)]
        public string StockName
        {
            get { return Entrust.StockName; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DisplayName("错误信息")]
        [ColumnWidth(100)]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridErrorCell)]
        public string Remark
        {
            // Builds the error column text from the active entity's error text and number. For
            // example, error text "x" with number 5 gives "【x:5】". When the active entity's error
            // number is 0 it returns an empty string, so the column stays blank.
            get
            {
                // Each branch tests the error number before the kind, but both must hold. A
                // non-zero error on an entity that is not the active one is never shown.
                if (ModelSpot.ErrorNo != 0 && resultType == 0)
                {
                    return string.Format("【{0}:{1}】", ModelSpot.ErrorInfo, ModelSpot.ErrorNo);
                }
                else if (ModelNEEQ.ErrorNo != 0 && resultType == 3)
                {
                    return string.Format("【{0}:{1}】", ModelNEEQ.ErrorInfo, ModelNEEQ.ErrorNo);
                }
                else if (ModelFuture.ErrorNo != 0 && resultType == 1)
                {
                    return string.Format("【{0}:{1}】", ModelFuture.ErrorInfo, ModelFuture.ErrorNo);
                }
                else if (ModelOption.ErrorNo != 0 && resultType == 2)
                {
                    return string.Format("【{0}:{1}】", ModelOption.ErrorInfo, ModelOption.ErrorNo);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 委托方向
        /// </summary>
        [DisplayName("委托方向")]
        [ColumnWidth(75)]
        [CellDictionary(610403)]
        public int EntrustDirection
        {
            // The CellDictionary attribute passes the raw direction code to the grid to look up
            // its display text; the property itself returns the number unchanged.
            get { return Entrust.EntrustDirection; }
        }

        /// <summary>
        /// 委托批号
        /// </summary>
        [DisplayName("委托批号")]
        [ColumnWidth(75)]
        [ColumnFont]
        [Browsable(true)]
        public int BatchSerialNo
        {
            get { return Entrust.BatchSerialNo; }
        }

        /// <summary>
        /// 委托数量
        /// </summary>
        [DisplayName("委托数量")]
        [ColumnWidth(75)]
        [ColumnFont]
        [Browsable(true)]
		[ColumnColor(OSkinManager.ColorSetEnum.GridSecurityCell)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Normal, "{0:N0}")]
        public double EntrustAmount
        {
            // The value stays a double; the "{0:N0}" display format on the attribute only controls
            // how the grid shows it.
            get { return Entrust.EntrustAmount; }
        }

        /// <summary>
        /// 委托价格
        /// </summary>
        [DisplayName("委托价格")]
        [ColumnWidth(75)]
        [ColumnFont]
        [CellMoneyDisplayStyle(MoneyShowStyle.Scale, "Scale")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.GridPriceCell)]
        public double EntrustPrice
        {
            get { return Entrust.EntrustPrice; }
        }

        /// <summary>
        /// 价格类型
        /// </summary>
        [DisplayName("价格类型")]
        [ColumnWidth(75)]
        [CellDictionary(610088)]
        [Browsable(true)]
        public char PriceType
        {
            get { return Entrust.PriceType; }
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DisplayName("产品名称")]
        [ColumnWidth(100)]
        [Browsable(true)]
        [CellTranslate(typeof(IFundCacheTable), "FundName")]
        public int FundId
        {
            // Returns the numeric ID. The CellTranslate attribute names a cache table and a name
            // field, so the grid can show the matching name instead of the number. AssetId and
            // CombiId work the same way.
            get { return Entrust.FundId; }
        }

        /// <summary>
        /// 单元ID
        /// </summary>
        [DisplayName("单元名称")]
        [ColumnWidth(140)]
        [ColumnShowSupportComboFloor(false)]
        [Browsable(true)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
        public int AssetId
        {
            get { return Entrust.AssetId; }
        }

        /// <summary>
        /// 组合ID
        /// </summary>
        [DisplayName("组合名称")]
        [ColumnWidth(140)]
        [ColumnShowSupportComboFloor(true)]
        [Browsable(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
        public int CombiId
        {
            get { return Entrust.CombiId; }
        }

        /// <summary>
        /// 投资类型
        /// </summary>
        [DisplayName("投资类型")]
        [ColumnWidth(75)]
        [Browsable(false)]
        public char FutureInvestType
        {
            get { return Entrust.InvestType; }
        }

        /// <summary>
        /// 是否成功
        /// </summary>
        [DisplayName("是否成功")]
        [ColumnWidth(75)]
        [Browsable(false)]
        public bool Success
        {
            // Uses the same dispatch order as ErrorNo, so Success is true exactly when ErrorNo is
            // 0 and ResultStr reports success.
            get
            {
                if (resultType == 0)
                {
                    return ModelSpot.ErrorNo == 0;
                }
                else if (resultType == 3)
                {
                    return ModelNEEQ.ErrorNo == 0;
                }
                else if (resultType == 2)
                {
                    return ModelOption.ErrorNo == 0;
                }
                else
                {
                    return ModelFuture.ErrorNo == 0;
                }
            }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DisplayName("错误信息")]
        [Browsable(false)]
        public string ErrorInfo
        {
            set { _errorInfo = value; }
            // Reads the error text from the active reply entity, chosen the same way as ErrorNo.
            get
            {
                if (resultType == 0)
                {
                    return ModelSpot.ErrorInfo;
                }
                else if (resultType == 3)
                {
                    return ModelNEEQ.ErrorInfo;
                }
                else if (resultType == 2)
                {
                    return ModelOption.ErrorInfo;
                }
                else
                {
                    return ModelFuture.ErrorInfo;
                }
            }
        }

        /// <summary>
        /// 错误编号
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(false)]
        public int ErrorNo
        {
            // Stores the value in _errorNo and also writes it into the active entity. Success,
            // ResultStr and Remark all read the entity, so they pick up the change at once.
            set
            {
                _errorNo = value;
                if (resultType == 0)
                {
                    ModelSpot.ErrorNo = value;
                }
                else if (resultType == 3)
                {
                    ModelNEEQ.ErrorNo = value;
                }
                else if (resultType == 2)
                {
                    ModelOption.ErrorNo = value;
                }
                else
                {
                    ModelFuture.ErrorNo = value;
                }
            }
            // Reads the number back from the active entity rather than from _errorNo, so a value
            // changed directly on the entity, for example by replacing ModelSpot, is what gets
            // returned.
            get
            {
                if (resultType == 0)
                {
                    return ModelSpot.ErrorNo;
                }
                else if (resultType == 3)
                {
                    return ModelNEEQ.ErrorNo;
                }
                else if (resultType == 2)
                {
                    return ModelOption.ErrorNo;
                }
                else
                {
                    return ModelFuture.ErrorNo;
                }
            }
        }

        /// <summary>
        /// 精度
        /// </summary>
        [DisplayName("精度")]
        [Browsable(false)]
        public int Scale
        {
            get { return Entrust.Scale; }
        }

        #endregion

        #region 构造方法

        /// <summary>
        /// Futures reply; resultType 1 routes every status property to ModelFuture. The other three
        /// entities keep their field-initialised empty instances.
        /// </summary>
        public FuturesSpotCancelOut(jy_oexchangebizsparamcancelentrustout entity, FutureEntrustModel entrust)
        {
            resultType = 1;
            _entityFuture = entity;
            _entrust = entrust;
        }

        /// <summary>
        /// NEEQ reply, which takes a spot order model; resultType 3 routes the status properties to
        /// ModelNEEQ.
        /// </summary>
        public FuturesSpotCancelOut(jy_oexchangebizsparamcancelout entity, SpotEntrustModel entrust)
        {
            resultType = 3;
            _entityNEEQ = entity;
            _entrust = entrust;

        }

        /// <summary>
        /// Spot reply (Shanghai and Shenzhen); resultType 0 routes the status properties to
        /// ModelSpot. It shares the order model type with the NEEQ constructor and differs only in
        /// the reply entity type.
        /// </summary>
        public FuturesSpotCancelOut(jy_osecupubcanentreturn entity, SpotEntrustModel entrust)
        {
            resultType = 0;

            _entitySpot = entity;
            _entrust = entrust;
        }

        /// <summary>
        /// Options reply; resultType 2 routes the status properties to ModelOption.
        /// </summary>
        public FuturesSpotCancelOut(jy_ooptionsparamcancelout entity, OptionEntrustModel entrust)
        {
            resultType = 2;
            _entityOption = entity;
            _entrust = entrust;
        }

        /// <summary>
        /// 默认构造
        /// </summary>
        public FuturesSpotCancelOut()
        {
            // resultType keeps its default of 0, so this object behaves as a spot result backed by
            // the empty spot entity from the field initialiser. A freshly built instance has error
            // number 0, so it reports success until ErrorNo is set.
            _entrust = new SpotEntrustModel();
        }

        #endregion
    }
}

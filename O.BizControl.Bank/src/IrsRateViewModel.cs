/*
 * IrsRateViewModel is a confirmation-grid row for one interest-rate swap, built by copying each
 * field of an IrsRateEntity in its constructor. Attributes on each property set the caption, width
 * and display: dictionary codes turn char and string codes into labels, number formats add
 * decimals or a date mask, and ids are shown as names from the fund, asset and combination cache
 * tables. The three IConfirmModel members at the end are hidden from the grid and are not set
 * here.
 */
using System;
using System.ComponentModel;
using O.FixBizCommon;
using O.BizCommon.Cache;
using O.BizControl.GridControls;
using O.Common.Public;

namespace O.BizControl.Bank
{
    public class IrsRateViewModel : IConfirmModel
    {
        /// <summary>
        /// The entity must not be null, since every field is read from it; after construction later
        /// changes to the entity are not seen by this row.
        /// </summary>
        public IrsRateViewModel(IrsRateEntity entity)
        {
            this.DealNo = entity.DealNo;
            this.RateExchangeType = entity.RateExchangeType;
            this.RateType = entity.RateType;
            // The N4 format does not multiply by 100, so a stored 2.5 shows as 2.5000 under the
            // (%) caption.
            this.FixRate = entity.FixRate;
            // The caption is in units of ten thousand yuan, but the format does not scale, so
            // 1000.5 shows as 1,000.5000.
            this.NotionalPrincipalBalance = entity.NotionalPrincipalBalance;
            // Dates are integers split by the "0000/00/00" mask into 4, 2 and 2 digits, so
            // 12345678 shows as 1234/56/78.
            this.IrsFirstBeginDate = entity.IrsFirstBeginDate;
            this.ExpireDate = entity.ExpireDate;
            // Unlike the char codes, this term code is a string, yet it is still labelled through
            // dictionary 60116.
            this.IrsLimitTime = entity.IrsLimitTime;
            // Pay and receive amounts are kept as separate columns, each with two decimals; no net
            // amount is derived.
            this.IrsPayInterest = entity.IrsPayInterest;
            this.IrsReceiveInterest = entity.IrsReceiveInterest;
            // The status char is labelled through dictionary 60611.
            this.IrsContraStatus = entity.IrsContraStatus;
            // The three ids are stored as-is; names are looked up from the cache tables only when
            // the grid draws them.
            this.FundId = entity.FundId;
            this.AssetId = entity.AssetId;
            this.CombiId = entity.CombiId;
        }

        /// <summary>
        /// 交易编号 
        /// </summary>
        [DisplayName("交易编号"), Browsable(true), ColumnWidth(80), ColumnFont(true)]
        public int DealNo { get; set; }

        //// <summary>
        ///	利率互换类型 
        /// </summary>
        [Browsable(true), DisplayName("互换类型"), ColumnWidth(80), O.BizControl.GridControls.CellDictionary(60066)]
        public char RateExchangeType { get; set; }

        //// <summary>
        ///	利率互换基准类型 
        /// </summary>
        [DisplayName("互换基准"), Browsable(true), ColumnWidth(80), O.BizControl.GridControls.CellDictionary(40403)]
        public char RateType { get; set; }

        //// <summary>
        ///	固定利率 
        /// </summary>
        [DisplayName("固定利率(%)"), Browsable(true), ColumnWidth(80), CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}"), ColumnFont(true)]
        public double FixRate { get; set; }

        //// <summary>
        ///	名义本金余额 
        /// </summary>
        [DisplayName("名义本金(万元)"), Browsable(true), ColumnWidth(80), CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N4}"), ColumnFont(true)]
        public double NotionalPrincipalBalance { get; set; }

        //// <summary>
        ///	利息起算日 
        /// </summary>
        [DisplayName("起息日"), Browsable(true), ColumnWidth(80)]
        [O.BizControl.GridControls.CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00")]
        public int IrsFirstBeginDate { get; set; }

        //// <summary>
        ///	互换到期日 
        /// </summary>
        [DisplayName("到期日"), Browsable(true), ColumnWidth(80), O.BizControl.GridControls.CellNumberDisplayFormat(NumberDisplayFormat.Money, "0000/00/00")]
        public int ExpireDate { get; set; }

        //// <summary>
        ///	互换期限类型 
        /// </summary>
        [DisplayName("期限"), Browsable(true), ColumnWidth(80), O.BizControl.GridControls.CellDictionary(60116)]
        public string IrsLimitTime { get; set; }

        //// <summary>
        ///	应支付利息 
        /// </summary>
        [DisplayName("支付金额(元)"), Browsable(true), ColumnWidth(80), CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}"), ColumnFont(true)]
        public double IrsPayInterest { get; set; }

        //// <summary>
        ///	应收取利息 
        /// </summary>
        [DisplayName("收取金额(元)"), Browsable(true), ColumnWidth(80), CellNumberDisplayFormat(NumberDisplayFormat.Money, "{0:N2}"), ColumnFont(true)]
        public double IrsReceiveInterest { get; set; }

        //// <summary>
        ///	互换合约状态 
        /// </summary>
        [DisplayName("合约状态"), Browsable(true), ColumnWidth(80), O.BizControl.GridControls.CellDictionary(60611)]
        public Char IrsContraStatus { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DisplayName("产品"), ColumnWidth(120), O.BizControl.GridControls.CellTranslate(typeof(IFundCacheTable), "FundName"), Browsable(true)]
        public int FundId { get; set; }

        //// <summary>
        /// 投资单元代码
        /// </summary>
        [DisplayName("单元"), ColumnWidth(120), ColumnShowSupportComboFloor(false), O.BizControl.GridControls.CellTranslate(typeof(IAssetCacheTable), "AssetName"), Browsable(true)]
        public int AssetId { get; set; }

        /// <summary>
        /// 投资组合代码
        /// </summary>
        [DisplayName("组合"), ColumnWidth(120), ColumnShowSupportComboFloor(true), O.BizControl.GridControls.CellTranslate(typeof(ICombiCacheTable), "CombiName"), Browsable(true)]
        public int CombiId { get; set; }

        /// <summary>
        /// ConfirmStr, ConfirmResult and TipStr satisfy IConfirmModel, are hidden from the grid and
        /// start as null, the enum default and null because the constructor leaves them unset.
        /// </summary>
        [Browsable(false)]
        public string ConfirmStr { get; set; }

        [Browsable(false)]
        public ConfirmType ConfirmResult { get; set; }

        [Browsable(false)]
        public string TipStr { get; set; }
    }
}

/*
 * Two data holders for an outright repo confirmation. OutRightRepoConfirmEntity gathers the
 * trade's identifiers, counterparty, report codes and, for both legs, settlement dates, prices,
 * yields, amounts and interest. OutRightRepoConfirmOut carries an error number, error text, error
 * path, a confirm number and a risk flag. Every value sits in a private field behind a get/set
 * property with no checks, so nothing ties fields together except Useday, which is recomputed from
 * the two settlement dates on every read. The two classes share no state and need no call order,
 * and any field left unset keeps its C# default.
 */
using System;
using O.BizControl.GridControls;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using O.BizControl.BaseControl;
using O.Common.Public;
using O.Common.LogicServiceFIX;
using O.FixBizCommon.DBCache;
using O.BizCommon.FixCache;
using DevExpress.XtraEditors.Repository;
using O.Common.Thread.Rapid;
using O.Common.Thread;
using O.Common.Thread.SysMessageHandler;
using O.BizCommon.Cache;
using SysMessage = O.Common.Thread.SysMessageHandler.SysMessage;
using O.Common.GlobalContext.FixBizEntity;
using O.Common.Skin;
using O.Common.GlobalContext.BizEntity;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 机构回购出库确认Entity
    /// </summary>
    public class OutRightRepoConfirmEntity
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        int m_FundId;
        /// <summary>
        /// 资产代码
        /// </summary>
        int m_AssetId;
        /// <summary>
        /// 组合代码
        /// </summary>
        int m_CombiId;
        /// <summary>
        /// 交易商代码
        /// </summary>
        int m_RivalNo;
        /// <summary>
        /// 交易商简称
        /// </summary>
        string m_RivalCode;
        /// <summary>
        /// 联系人代码
        /// </summary>
        int m_LinkManNo;
        /// <summary>
        /// 原成交申报编号
        /// </summary>
        string m_PledgeReportCode;
        /// <summary>
        /// 回购申报编号
        /// </summary>
        string m_RepoReportCode;
        /// <summary>
        /// 证券简称
        /// </summary>
        string m_StockName;
        /// <summary>
        /// 市场代码
        /// </summary>
        int m_MarketNo;
        /// <summary>
        /// 交易方向
        /// </summary>
        int m_EntrustDirection;
        /// <summary>
        /// 交易速度
        /// </summary>
        int m_ClearSpeed;
        /// <summary>
        /// 首期清算日期
        /// </summary>
        int m_FirstSettleDate;
        /// <summary>
        /// 另期清算日期
        /// </summary>
        int m_ExpireSettleDate;
        /// <summary>
        /// 首期应计净价
        /// </summary>
        double m_FirstNetPrice;
        /// <summary>
        /// 另期应计净价
        /// </summary>
        double m_ExpireNetPrice;
        /// <summary>
        /// 首期全价
        /// </summary>
        double m_FirstFullPrice;
        /// <summary>
        /// 另期全价
        /// </summary>
        double m_ExpireFullPrice;
        /// <summary>
        /// 首期收益率
        /// </summary>
        double m_FirstYield;
        /// <summary>
        /// 另期收益率
        /// </summary>
        double m_ExpireYield;
        /// <summary>
        /// 首期清算类型
        /// </summary>
        char m_FirstSettleType;
        /// <summary>
        /// 另期清算类型
        /// </summary>
        char m_ExpireSettleType;
        /// <summary>
        /// 交易数量
        /// </summary>
        double m_InsAmount;
        /// <summary>
        /// 首期清算金额
        /// </summary>
        double m_FirstSettleBalance;
        /// <summary>
        /// 另期清算金额
        /// </summary>
        double m_ExpireSettleBalance;
        /// <summary>
        /// 首期应计利息总额
        /// </summary>
        double m_FirstTotalInterest;
        /// <summary>
        /// 另期应计利息总额
        /// </summary>
        double m_ExpireTotalInterest;
        /// <summary>
        /// 风险揭示标志
        /// </summary>
        char m_RiskWarnFlag;
        /// <summary>
        /// 逆回购卖出本金
        /// </summary>
        double m_FaceBalance;
        /// <summary>
        /// 备注信息
        /// </summary>
        string m_Remark;
        /// <summary>
        /// 合计费用
        /// </summary>
        double m_TotalFee;
        /// <summary>
        /// 回购天数
        /// </summary>
        int m_RepoDays;
        /// <summary>
        /// 回购利率
        /// </summary>
        double m_RepoRate;
        /// <summary>
        /// 应付利息
        /// </summary>
        double m_PayInterest;
        /// <summary>
        /// Back DealNo, InsId, InsStockId and ConfirmDate below; until assigned, m_DealNo is null
        /// and the three ints are 0.
        /// </summary>
        string m_DealNo;
        int m_InsId;
        int m_InsStockId;
        int m_ConfirmDate;

        /// <summary>
        /// 足月天数
        /// </summary>
        public int Useday
        {
            // Nothing is cached: each read converts both settlement date fields again, so the
            // value follows any later change to FirstSettleDate or ExpireSettleDate and can
            // disagree with the separately stored RepoDays.
            get
            {
                // Despite its name, firstsetttmp holds the expiry-leg date and lastsetttmp the
                // first-leg date; both go through the same FormHelper.IntToDate call with 0 as its
                // second argument, so the two int fields must be in the one format that call
                // accepts.
                DateTime firstsetttmp = FormHelper.IntToDate(ExpireSettleDate, 0);
                DateTime lastsetttmp = FormHelper.IntToDate(FirstSettleDate, 0);
                // Expiry leg minus first leg: if the expiry leg converts to a day seven days after
                // the first leg, the span is 7 days; equal dates give 0, and an expiry before the
                // first leg gives a negative span.
                TimeSpan span = firstsetttmp.Subtract(lastsetttmp);
                // TimeSpan.Days returns only the whole-day part, so any time-of-day difference
                // between the two converted dates is dropped rather than rounded; for example, a
                // span of 6 days 23 hours yields 6.
                return span.Days;
            }
        }

        /// <summary>
        /// 基金代码
        /// </summary>
        public int FundId
        {
            // As with every property of this class except Useday, the accessors only copy to and
            // from the backing field, so zero, a negative number or any other int is stored
            // unchanged.
            get { return m_FundId; }
            set { m_FundId = value; }
        }
        /// <summary>
        /// 资产代码
        /// </summary>
        public int AssetId
        {
            get { return m_AssetId; }
            set { m_AssetId = value; }
        }
        /// <summary>
        /// 组合代码
        /// </summary>
        public int CombiId
        {
            get { return m_CombiId; }
            set { m_CombiId = value; }
        }
        /// <summary>
        /// 交易商代码
        /// </summary>
        public int RivalNo
        {
            get { return m_RivalNo; }
            set { m_RivalNo = value; }
        }
        /// <summary>
        /// 交易商简称
        /// </summary>
        public string RivalCode
        {
            get { return m_RivalCode; }
            set { m_RivalCode = value; }
        }
        /// <summary>
        /// 联系人代码
        /// </summary>
        public int LinkManNo
        {
            get { return m_LinkManNo; }
            set { m_LinkManNo = value; }
        }
        /// <summary>
        /// 原成交申报编号
        /// </summary>
        public string PledgeReportCode
        {
            get { return m_PledgeReportCode; }
            set { m_PledgeReportCode = value; }
        }
        /// <summary>
        /// 回购申报编号
        /// </summary>
        public string RepoReportCode
        {
            get { return m_RepoReportCode; }
            set { m_RepoReportCode = value; }
        }
        /// <summary>
        /// 证券简称
        /// </summary>
        public string StockName
        {
            get { return m_StockName; }
            set { m_StockName = value; }
        }
        /// <summary>
        /// 市场代码
        /// </summary>
        public int MarketNo
        {
            get { return m_MarketNo; }
            set { m_MarketNo = value; }
        }
        /// <summary>
        /// 交易方向
        /// </summary>
        public int EntrustDirection
        {
            get { return m_EntrustDirection; }
            set { m_EntrustDirection = value; }
        }
        /// <summary>
        /// 交易速度
        /// </summary>
        public int ClearSpeed
        {
            get { return m_ClearSpeed; }
            set { m_ClearSpeed = value; }
        }
        /// <summary>
        /// 首期清算日期
        /// </summary>
        public int FirstSettleDate
        {
            // Read by Useday as the start of its day count, so a change here shows up in Useday on
            // its next read.
            get { return m_FirstSettleDate; }
            set { m_FirstSettleDate = value; }
        }
        /// <summary>
        /// 另期清算日期
        /// </summary>
        public int ExpireSettleDate
        {
            // Read by Useday as the end of its day count, so a value earlier than FirstSettleDate
            // makes Useday negative.
            get { return m_ExpireSettleDate; }
            set { m_ExpireSettleDate = value; }
        }
        /// <summary>
        /// 首期应计净价
        /// </summary>
        public double FirstNetPrice
        {
            get { return m_FirstNetPrice; }
            set { m_FirstNetPrice = value; }
        }
        /// <summary>
        /// 另期应计净价
        /// </summary>
        public double ExpireNetPrice
        {
            get { return m_ExpireNetPrice; }
            set { m_ExpireNetPrice = value; }
        }
        /// <summary>
        /// 首期全价
        /// </summary>
        public double FirstFullPrice
        {
            get { return m_FirstFullPrice; }
            set { m_FirstFullPrice = value; }
        }
        /// <summary>
        /// 另期全价
        /// </summary>
        public double ExpireFullPrice
        {
            get { return m_ExpireFullPrice; }
            set { m_ExpireFullPrice = value; }
        }
        /// <summary>
        /// 首期收益率
        /// </summary>
        public double FirstYield
        {
            get { return m_FirstYield; }
            set { m_FirstYield = value; }
        }
        /// <summary>
        /// 另期收益率
        /// </summary>
        public double ExpireYield
        {
            get { return m_ExpireYield; }
            set { m_ExpireYield = value; }
        }
        /// <summary>
        /// 首期清算类型
        /// </summary>
        public char FirstSettleType
        {
            // A char left unset holds the null character, so an unassigned settlement type cannot
            // be told apart from one explicitly set to that character.
            get { return m_FirstSettleType; }
            set { m_FirstSettleType = value; }
        }
        /// <summary>
        /// 另期清算类型
        /// </summary>
        public char ExpireSettleType
        {
            get { return m_ExpireSettleType; }
            set { m_ExpireSettleType = value; }
        }
        /// <summary>
        /// 交易数量
        /// </summary>
        public double InsAmount
        {
            get { return m_InsAmount; }
            set { m_InsAmount = value; }
        }
        /// <summary>
        /// 首期清算金额
        /// </summary>
        public double FirstSettleBalance
        {
            get { return m_FirstSettleBalance; }
            set { m_FirstSettleBalance = value; }
        }
        /// <summary>
        /// 另期清算金额
        /// </summary>
        public double ExpireSettleBalance
        {
            get { return m_ExpireSettleBalance; }
            set { m_ExpireSettleBalance = value; }
        }
        /// <summary>
        /// 首期应计利息总额
        /// </summary>
        public double FirstTotalInterest
        {
            get { return m_FirstTotalInterest; }
            set { m_FirstTotalInterest = value; }
        }
        /// <summary>
        /// 另期应计利息总额
        /// </summary>
        public double ExpireTotalInterest
        {
            get { return m_ExpireTotalInterest; }
            set { m_ExpireTotalInterest = value; }
        }
        /// <summary>
        /// 风险揭示标志
        /// </summary>
        public char RiskWarnFlag
        {
            // Stored separately from RiskWarningFlag in OutRightRepoConfirmOut; nothing in these
            // classes copies one into the other.
            get { return m_RiskWarnFlag; }
            set { m_RiskWarnFlag = value; }
        }
        /// <summary>
        /// 逆回购卖出本金
        /// </summary>
        public double FaceBalance
        {
            get { return m_FaceBalance; }
            set { m_FaceBalance = value; }
        }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }
        /// <summary>
        /// 合计费用
        /// </summary>
        public double TotalFee
        {
            get { return m_TotalFee; }
            set { m_TotalFee = value; }
        }
        /// <summary>
        /// 回购天数
        /// </summary>
        public int RepoDays
        {
            // A plain stored value with no link to Useday: setting it does not move either
            // settlement date, and changing the dates does not update it.
            get { return m_RepoDays; }
            set { m_RepoDays = value; }
        }
        /// <summary>
        /// 回购利率
        /// </summary>
        public double RepoRate
        {
            // RepoRate, PayInterest, FaceBalance and TotalFee are independent stored doubles; no
            // property here computes interest from rate, days or principal, so any consistency
            // between them rests with whoever sets them.
            get { return m_RepoRate; }
            set { m_RepoRate = value; }
        }
        /// <summary>
        /// 应付利息
        /// </summary>
        public double PayInterest
        {
            get { return m_PayInterest; }
            set { m_PayInterest = value; }
        }

        /// <summary>
        /// These last four properties carry no doc comment or attributes; DealNo is a string, so it
        /// reads null until it is set.
        /// </summary>
        public string DealNo
        {
            get { return m_DealNo; }
            set { m_DealNo = value; }
        }
        public int InsId
        {
            get { return m_InsId; }
            set { m_InsId = value; }
        }
        public int InsStockId
        {
            get { return m_InsStockId; }
            set { m_InsStockId = value; }
        }
        /// <summary>
        /// An int like the settlement dates, but Useday does not read it, so it plays no part in
        /// the day count.
        /// </summary>
        public int ConfirmDate
        {
            get { return m_ConfirmDate; }
            set { m_ConfirmDate = value; }
        }
    }



    /// <summary>
    /// Carries the outcome fields. Its properties use ComponentModel's DisplayName and
    /// Browsable(true) plus a ColumnWidth attribute from the grid controls, so how it appears in a
    /// grid is driven by those attributes rather than by any logic in this class.
    /// </summary>
    public class OutRightRepoConfirmOut
    {
        /// <summary>
        /// 错误编号
        /// </summary>
        private int m_ErrorNo;
        /// <summary>
        /// 错误信息
        /// </summary>
        private string m_ErrorInfo;
        /// <summary>
        /// 错误路径信息
        /// </summary>
        private string m_ErrorPathInfo;
        /// <summary>
        /// 成交序号
        /// </summary>
        private int m_ConfirmNo;
        /// <summary>
        /// 风险揭示书标志
        /// </summary>
        private char m_RiskWarningFlag;

        /// <summary>
        /// 错误编号
        /// </summary>
        [ColumnWidth(60, -1, -1, true)]
        [DisplayName("错误编号"), Browsable(true)]
        public int ErrorNo
        {
            // ColumnWidth's first argument is 60 here and 120 on the two text properties below;
            // its other three arguments are the same on all three properties.
            get { return m_ErrorNo; }
            set { m_ErrorNo = value; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        [ColumnWidth(120, -1, -1, true)]
        [DisplayName("错误信息"), Browsable(true)]
        public string ErrorInfo
        {
            get { return m_ErrorInfo; }
            set { m_ErrorInfo = value; }
        }

        /// <summary>
        /// 错误路径信息
        /// </summary>
        [ColumnWidth(120, -1, -1, true)]
        [DisplayName("错误路径信息"), Browsable(true)]
        public string ErrorPathInfo
        {
            // Uses the same ColumnWidth arguments as ErrorInfo, under its own display name.
            get { return m_ErrorPathInfo; }
            set { m_ErrorPathInfo = value; }
        }

        /// <summary>
        /// 成交序号
        /// </summary>
        [DisplayName("成交序号"), Browsable(true)]
        public int ConfirmNo
        {
            // Has DisplayName and Browsable but no ColumnWidth, unlike the three error properties
            // above.
            get { return m_ConfirmNo; }
            set { m_ConfirmNo = value; }
        }

        /// <summary>
        /// 风险揭示书标志
        /// </summary>
        public char RiskWarningFlag
        {
            // Has no attributes at all; ComponentModel falls back to the property name
            // RiskWarningFlag as its display name and treats it as browsable by default.
            get { return m_RiskWarningFlag; }
            set { m_RiskWarningFlag = value; }
        }
    }
}

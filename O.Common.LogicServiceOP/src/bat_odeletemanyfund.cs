/*
 * Holds one row of company, fund, asset and capital account type, and maps it to and from T2
 * records with three int columns and one char column. LSParamBase's list helpers call
 * PackRowHeader once and then PackRow for each row, so the column order in these two methods must
 * match. UnpackRow reads columns by name and falls back to the same values the constructor sets.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 逻辑服务输入参数
    /// </summary>
    public class bat_odeletemanyfund : LSParamBase
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bat_odeletemanyfund()
            :
            base()
        {
            // A space is the empty account type. The int fields start at 0, so a new instance
            // matches what UnpackRow falls back to when a column is missing.
            this._capital_account_type = ' ';
        }

        #endregion

        #region 数据库字段

        private Int32 _company_id;

        /// <summary>
        /// 公司id
        /// </summary>
        public Int32 CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _company_id;; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _company_id = value; }
        }

        private Int32 _fund_id;

        /// <summary>
        /// 基金id
        /// </summary>
        public Int32 FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        private int _asset_id;

        /// <summary>
        /// 项目id
        /// </summary>
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        private char _capital_account_type;

        /// <summary>
        /// 资金账户类型
        /// </summary>
        public char CapitalAccountType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _capital_account_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _capital_account_type = value; }
        }

        #endregion

        #region 打包数据

        /// <summary>
        /// 打包数据的行内容头
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Rows are packed by position after this header, so this order must match the AddValue
            // calls in PackRow. A new field has to be added here, in PackRow and in UnpackRow.
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldChar("capital_account_type");
        }

        /// <summary>
        /// 打包数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values are added in header order: company, fund, asset, then account type.
            pack.AddValue(_company_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_capital_account_type);
        }

        #endregion

        #region 解包数据

        /// <summary>
        /// 解数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Lookup is by column name, so the column order in the incoming record does not
            // matter. The second argument, 0 or a space, matches the constructor defaults.
            _company_id = unpack.GetInt("company_id", 0);
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _capital_account_type = unpack.GetChar("capital_account_type", ' ');
        }

        #endregion
    }
}

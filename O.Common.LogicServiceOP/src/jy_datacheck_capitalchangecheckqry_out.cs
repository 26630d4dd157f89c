/*
 * Carries one row of a business date, a fund id and an asset id, together with two double
 * balances, OccurBalance and BranchOccurBalance, so both amounts for the same key travel side by
 * side. PackRowHeader declares five columns, PackRow appends the field values in that order, and
 * UnpackRow reads them back by column name. None of the setters calls CheckString, and every field
 * is numeric.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class jy_datacheck_capitalchangecheckqry_out : LSParamBase
    {
        private int _business_date;
        private int _fund_id;
        private int _asset_id;
        private double _occur_balance;
        private double _branch_occur_balance;
        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._business_date;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._business_date = value;
            }
        }

        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fund_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._fund_id = value;
            }
        }

        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._asset_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._asset_id = value;
            }
        }

        public double OccurBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._occur_balance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._occur_balance = value;
            }
        }

        public double BranchOccurBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._branch_occur_balance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._branch_occur_balance = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The three int key columns come before the two doubles. PackRow must append in the
            // same order because its values are matched by position.
            pack.AddFieldInt("i4_businessdate");
            pack.AddFieldInt("i4_fundid");
            pack.AddFieldInt("i4_assetid");
            pack.AddFieldDouble("n18_2_occurbalance", 18, 2);
            // This column is declared with the same 18 and 2 as n18_2_occurbalance, so both
            // balances share one column shape.
            pack.AddFieldDouble("n18_2_branchoccurbalance", 18, 2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._business_date);
            pack.AddValue(this._fund_id);
            pack.AddValue(this._asset_id);
            pack.AddValue(this._occur_balance);
            // This is the fifth and last value, and it lands in n18_2_branchoccurbalance because
            // that column is declared fifth.
            pack.AddValue(this._branch_occur_balance);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each lookup is by name, and the second arguments 0 and 0.0 equal the values a new
            // instance holds.
            this._business_date = unpack.GetInt("i4_businessdate", 0);
            this._fund_id = unpack.GetInt("i4_fundid", 0);
            this._asset_id = unpack.GetInt("i4_assetid", 0);
            this._occur_balance = unpack.GetDouble("n18_2_occurbalance", 0.0);
            this._branch_occur_balance = unpack.GetDouble("n18_2_branchoccurbalance", 0.0);
        }
        /// <summary>
        /// The constructor is empty because all five fields are int or double and already start at
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_datacheck_capitalchangecheckqry_out()
        {
        }
    }
}

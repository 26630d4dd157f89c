/*
 * Carries one row of fund and asset ids plus six futures money figures to and from a T2 packet.
 * PackRowHeader declares the columns, PackRow then writes the values, and UnpackRow fills the
 * fields back in from a received row. The public properties read and write the same private fields
 * directly, so whatever is set before PackRow is exactly what gets sent.
 */
using O.Common.LogicService;
using System.Runtime.CompilerServices;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 锁品种查询可用保证金参数
    /// </summary>
    public class jy_obizqueryfuturesenabledeposit : LSParamBase
    {
        #region field private
        /// <summary>
        /// Every field starts at 0 and is overwritten either by a property setter or by UnpackRow.
        /// </summary>
        private int _fund_id;
        private int _asset_id;
        private double _futures_balance;
        private double _futures_used_margin;
        private double _futures_enable_deposit;
        private double _futures_temp_deposit;
        private double _futures_pending_fee;
        private double _futures_occupy_deposit;
        #endregion

        #region override

        /// <summary>
        /// NoInlining is applied to every method and accessor here, which keeps the JIT from
        /// inlining them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // PackRow passes values without field names, so its order of AddValue calls must match
            // this declaration order exactly.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldDouble("futures_balance", 18, 2);
            pack.AddFieldDouble("futures_used_margin", 18, 2);
            pack.AddFieldDouble("futures_enable_deposit", 18, 2);
            // This is the only double declared with 20, 4; the other five use 18, 2.
            pack.AddFieldDouble("futures_temp_deposit", 20, 4);
            pack.AddFieldDouble("futures_pending_fee", 18, 2);
            pack.AddFieldDouble("futures_occupy_deposit", 18, 2);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The order here mirrors PackRowHeader: the two ints first, then the six doubles.
            // Adding or moving a column means changing both methods together.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_futures_balance);
            pack.AddValue(_futures_used_margin);
            pack.AddValue(_futures_enable_deposit);
            pack.AddValue(_futures_temp_deposit);
            pack.AddValue(_futures_pending_fee);
            pack.AddValue(_futures_occupy_deposit);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each value is fetched by its field name with 0 as the second argument, so this
            // reading order is independent of the header order.
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _futures_balance = unpack.GetDouble("futures_balance", 0);
            _futures_used_margin = unpack.GetDouble("futures_used_margin", 0);
            _futures_enable_deposit = unpack.GetDouble("futures_enable_deposit", 0);
            _futures_temp_deposit = unpack.GetDouble("futures_temp_deposit", 0);
            _futures_pending_fee = unpack.GetDouble("futures_pending_fee", 0);
            _futures_occupy_deposit = unpack.GetDouble("futures_occupy_deposit", 0);

        }

        #endregion

        #region propety
        /// <summary>
        /// None of the properties validate or convert anything; each one is a plain pass-through to
        /// its private field.
        /// </summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        public double FuturesBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _futures_balance; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _futures_balance = value; }
        }

        public double FuturesUsedMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _futures_used_margin; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _futures_used_margin = value; }
        }

        public double FuturesEnableDeposit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _futures_enable_deposit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _futures_enable_deposit = value; }
        }

        public double FuturesTempDeposit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _futures_temp_deposit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _futures_temp_deposit = value; }
        }

        public double FuturesPendingFee
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _futures_pending_fee; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _futures_pending_fee = value; }
        }

        public double FuturesOccupyDeposit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _futures_occupy_deposit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _futures_occupy_deposit = value; }
        }

        #endregion
    }

}

/*
 * Carries one input row of six values (an int id, three doubles, a char and a string) to and from
 * a T2 packet. PackRowHeader declares the columns, PackRow appends the values in that same order,
 * and UnpackRow reads them back by name with fallback defaults. Only the Remark setter runs its
 * value through CheckString.
 */
namespace O.Common.LogicServiceDE
{
    using HSUCF.Communication;
    using O.Common.LogicService;
    using O.Common.T2;
    using System.Runtime.CompilerServices;

    public class zl_oinsmodify_in : LSParamBase
    {
        private int _ins_id;
        private double _ins_target_amount;
        private double _ins_target_balance;
        private double _ins_price;
        /// <summary>
        /// Initialized to a space, the same character UnpackRow passes as its fallback for this
        /// column.
        /// </summary>
        private char _risk_warning_interactive = ' ';
        private string _remark = "";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public zl_oinsmodify_in()
        {
            base.InitFields();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values are matched to columns by position only, so this order must track
            // PackRowHeader's line for line.
            pack.AddValue(this._ins_id);
            pack.AddValue(this._ins_target_amount);
            pack.AddValue(this._ins_target_balance);
            pack.AddValue(this._ins_price);
            pack.AddValue(this._risk_warning_interactive);
            pack.AddValue(this._remark);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ins_id");
            // Each double gets its own size arguments: 20 and 4 for the amount, 0x12 and 2 for the
            // balance, and 20 and 12 for the price. For that reason the double declarations cannot
            // be swapped without also changing their arguments.
            ExtendPackMethod.AddFieldDouble(pack, "ins_target_amount", 20, 4);
            ExtendPackMethod.AddFieldDouble(pack, "ins_target_balance", 0x12, 2);
            ExtendPackMethod.AddFieldDouble(pack, "ins_price", 20, 12);
            pack.AddFieldChar("risk_warning_interactive");
            // The 0x100 width is the same one the Remark setter passes to CheckString.
            pack.AddFieldStr("remark", 0x100);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._ins_id = unpack.GetInt("ins_id", 0);
            this._ins_target_amount = unpack.GetDouble("ins_target_amount", 0.0);
            this._ins_target_balance = unpack.GetDouble("ins_target_balance", 0.0);
            this._ins_price = unpack.GetDouble("ins_price", 0.0);
            // Reads by column name, so the order here does not matter. The char fallback is a
            // space, matching the field initializer.
            this._risk_warning_interactive = unpack.GetChar("risk_warning_interactive", ' ');
            this._remark = unpack.GetStr("remark", "");
        }

        public double InsPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ins_price;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ins_price = value;
            }
        }

        public double InsTargetAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ins_target_amount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ins_target_amount = value;
            }
        }

        public double InsTargetBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ins_target_balance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ins_target_balance = value;
            }
        }

        public int InsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ins_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ins_id = value;
            }
        }

        public string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._remark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only this setter calls CheckString. The char and numeric setters store values
                // directly, and UnpackRow writes _remark without this call.
                base.CheckString(ref value, "remark", 0x100);
                this._remark = value;
            }
        }

        public char RiskWarningInteractive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._risk_warning_interactive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._risk_warning_interactive = value;
            }
        }
    }
}

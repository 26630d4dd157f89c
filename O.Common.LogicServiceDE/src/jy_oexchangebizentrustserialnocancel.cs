/*
 * Carries a single entrust serial number as a one-column T2 row. PackRowHeader declares it as an
 * int column, PackRow writes the value, and UnpackRow reads it back by name, passing 0 as the
 * fallback.
 */
namespace O.Common.LogicServiceDE
{
    using HSUCF.Communication;
    using O.Common.LogicService;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// There is no constructor, so the field starts at 0, which is the same value UnpackRow falls
    /// back to when it reads the row.
    /// </summary>
    public class jy_oexchangebizentrustserialnocancel : LSParamBase
    {
        private int _entrust_serial_no;

        public int EntrustSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._entrust_serial_no;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._entrust_serial_no = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._entrust_serial_no);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("entrust_serial_no");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
        }
    }
}

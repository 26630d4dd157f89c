/*
 * Carries one row for revising an entrust through the T2 packer: the entrust's serial number plus
 * a price and an amount as doubles. PackRowHeader declares the three columns, and PackRow writes
 * the values in that order without names. UnpackRow reads them back by name into the fields behind
 * the properties.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// O.Common.LogicService.jy_ooptionreviseentrustin 的参数类定义
    /// </summary>
    public class jy_ooptionreviseentrustin : LSParamBase
    {
        #region 参数属性定义
        private int _entrust_serial_no;
        /// <summary>
        /// entrust_serial_no,int
        /// </summary>
        public int EntrustSerialNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _entrust_serial_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _entrust_serial_no = value; }
        }
        private double _entrust_price;
        /// <summary>
        /// 委托价格
        /// entrust_price,double
        /// </summary>
        public double EntrustPrice
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _entrust_price; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _entrust_price = value; }
        }
        private double _entrust_amount;
        /// <summary>
        /// 委托数量
        /// entrust_amount,double
        /// </summary>
        public double EntrustAmount
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _entrust_amount; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _entrust_amount = value; }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("entrust_serial_no");
            // The price is declared with 20 and 12 while the amount uses 20 and 4, so the two
            // double columns are declared differently even though their types match.
            pack.AddFieldDouble("entrust_price", 20, 12);
            pack.AddFieldDouble("entrust_amount", 20, 4);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The order must mirror the header: serial number, price, amount. Swapping the two
            // double lines would leave every type in the row unchanged, so only the values would
            // show the mistake.
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_entrust_price);
            pack.AddValue(_entrust_amount);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each column is found by name, with 0 as the fallback argument for all three fields.
            _entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            _entrust_price = unpack.GetDouble("entrust_price", 0);
            _entrust_amount = unpack.GetDouble("entrust_amount", 0);
        }

        /// <summary>
        /// 构造参数对象实例
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ooptionreviseentrustin()
        {
        }
    }
}

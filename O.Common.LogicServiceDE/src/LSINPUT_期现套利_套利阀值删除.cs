/*
 * Holds the input for function 1403018, which deletes arbitrage thresholds given as a list of
 * yh_oarbithreshold objects; the whole list travels as one raw field rather than one packed row
 * per object.
 */
namespace O.Common.LogicServiceDE
{
    using System.Collections.Generic;
    using O.Common.LogicService;
    using O.Common.T2;
    using HSUCF.Communication;

    
    /// <summary>
    /// 1403018.LSINPUT_期现套利_套利阀值删除.
    /// </summary>
    public class LSINPUT_期现套利_套利阀值删除 : LSParamBase
    {
        
        /// <summary>
        /// Readonly and exposed without a setter, so callers fill this same list by adding to Rows.
        /// </summary>
        private readonly List<yh_oarbithreshold> _rows;
        
        public List<yh_oarbithreshold> Rows
        {
            get
            {
                return _rows;
            }
        }
        
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("yh_oarbithreshold", 16000000);
        }
        
        public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList turns the entire list into the single value of the raw field
            // declared with size 16000000.
            pack.AddValue(PackBizObjectList(_rows));
        }
        
        public LSINPUT_期现套利_套利阀值删除() : 
                base()
        {
            _rows = new List<yh_oarbithreshold>();
        }
    }
}

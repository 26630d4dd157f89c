/*
 * Result type for function 1403018; the threshold delete reads no reply fields, so its UnpackRow
 * does nothing.
 */
namespace O.Common.LogicServiceDE
{
    using O.Common.LogicService;

    /// <summary>
    /// 1403018.LSOUTPUT_期现套利_套利阀值删除.
    /// </summary>
    public class LSOUTPUT_期现套利_套利阀值删除 : LSParamBase
    {
        
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
        }
        
        public LSOUTPUT_期现套利_套利阀值删除() : 
                base()
        {
        }
    }
}

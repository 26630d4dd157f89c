/*
 * Result type for function 1403017; the threshold change reads nothing from the reply, so
 * UnpackRow is empty and leaves the object as constructed.
 */
namespace O.Common.LogicServiceDE
{
    using O.Common.LogicService;

    /// <summary>
    /// 1403017.LSOUTPUT_期现套利_套利阀值修改.
    /// </summary>
    public class LSOUTPUT_期现套利_套利阀值修改 : LSParamBase
    {
        
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
        }
        
        public LSOUTPUT_期现套利_套利阀值修改() : 
                base()
        {
        }
    }
}

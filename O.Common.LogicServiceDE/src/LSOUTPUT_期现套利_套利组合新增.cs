/*
 * Holds the reply of function 1403014, from which UnpackRow reads a single value, arbicombi_id,
 * into ArbicombiId.
 */
namespace O.Common.LogicServiceDE
{
    using O.Common.LogicService;

    /// <summary>
    /// 1403014.LSOUTPUT_期现套利_套利组合新增.
    /// </summary>
    public class LSOUTPUT_期现套利_套利组合新增 : LSParamBase
    {
        
        private int _arbicombi_id;
        
        public int ArbicombiId
        {
            get
            {
                return _arbicombi_id;
            }
            set
            {
                _arbicombi_id = value;
            }
        }
        
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            _arbicombi_id = unpack.GetInt("arbicombi_id");
        }
        
        public LSOUTPUT_期现套利_套利组合新增() : 
                base()
        {
        }
    }
}

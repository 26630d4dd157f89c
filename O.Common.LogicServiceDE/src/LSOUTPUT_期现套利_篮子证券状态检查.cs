/*
 * Receives a reply whose only content read here is the raw field "dataSet", which UnpackRow turns
 * into jy_ocombitradestockstatus items.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期现套利_篮子证券状态检查 : LSParamBase
    {
        private readonly List<jy_ocombitradestockstatus> _jy_ocombitradestockstatus;
        public List<jy_ocombitradestockstatus> JyOcombitradestockstatus { get { return _jy_ocombitradestockstatus; } }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Items go into the readonly list built in the constructor; callers read them through
            // the getter.
            UnpackBizObjectList(unpack.GetRaw("dataSet"), _jy_ocombitradestockstatus);
        }
        public LSOUTPUT_期现套利_篮子证券状态检查()
        {
            _jy_ocombitradestockstatus = new List<jy_ocombitradestockstatus>();
        }
    }
}

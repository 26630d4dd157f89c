/*
 * Holds the request for function 1401031, a single list of yh_oinvestfundin items packed into one
 * raw field named futuresinfo_list.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货业务公共_期货信息表查询 : LSParamBase
    {
        private readonly List<yh_oinvestfundin> _futuresinfo_list;
        public List<yh_oinvestfundin> FuturesinfoList { get { return _futuresinfo_list; } }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("futuresinfo_list", 0x00F42400);
        }

        public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList turns the whole list into the raw value declared by PackRowHeader.
            pack.AddValue(PackBizObjectList(_futuresinfo_list));
        }

        public LSINPUT_期货业务公共_期货信息表查询()
        {
            _futuresinfo_list = new List<yh_oinvestfundin>();
        }
    }
}

/*
 * Receives the reply of function 1401031, a single raw field "rows" that UnpackRow turns into
 * yh_ofuturesinfoout items in the readonly list exposed by Rows.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期货业务公共_期货信息表查询 : LSParamBase
    {
        private readonly List<yh_ofuturesinfoout> _rows;
        public List<yh_ofuturesinfoout> Rows { get { return _rows; } }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }

        public LSOUTPUT_期货业务公共_期货信息表查询()
        {
            _rows = new List<yh_ofuturesinfoout>();
        }
    }
}

/*
 * Holds the request for function 1401013 as four integers and one string, written to an IT2Packer
 * as one row. PackRowHeader declares the fields and PackRow adds values in the identical order,
 * since each value is matched to the field declared at the same position.
 */
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货业务公共_各节点期货异常委托查询 : LSParamBase
    {
        private int _company_id;
        public int CompanyId { get { return _company_id; } set { _company_id = value; } }

        private int _out_time;
        public int OutTime { get { return _out_time; } set { _out_time = value; } }

        private int _broker_id;
        public int BrokerId { get { return _broker_id; } set { _broker_id = value; } }

        private int _request_num;
        public int RequestNum { get { return _request_num; } set { _request_num = value; } }

        private string _position_str;
        public string PositionStr
        {
            get { return _position_str; }
            set
            {
                // Passed by ref to CheckString with limit 128, the same length declared for the
                // field in PackRowHeader.
                CheckString(ref value, "position_str", 128);
                _position_str = value;
            }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("out_time");
            pack.AddFieldInt("broker_id");
            pack.AddFieldInt("request_num");
            pack.AddFieldStr("position_str", 128);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_out_time);
            pack.AddValue(_broker_id);
            pack.AddValue(_request_num);
            pack.AddValue(_position_str);
        }

        public LSINPUT_期货业务公共_各节点期货异常委托查询()
        {
            // Only the string needs a start value; the integers default to 0 and are packed as 0
            // unless set.
            _position_str = "";
        }
    }
}

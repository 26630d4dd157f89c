/*
 * Defines the request for the 收益互换 trade maintenance call, function 1831803. It carries an action
 * flag and a list of jy_oprofitexchange_dealqry rows. PackRow serializes the list into the single
 * raw field profitexchange_in_record_set, which is declared with size 16000000. Callers fill Rows
 * in place before sending.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public.G14;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 收益互换_成交维护(1831803)的入参
    /// </summary>
    public class LSINPUT_收益互换_成交维护 : LSParamBase
    {
        private Int32 _action_in;
        /// <summary>
        /// 接口标志
        /// </summary>
        public Int32 ActionIn
        {
            get { return _action_in; }
            set { _action_in = value; }
        }
        private readonly List<jy_oprofitexchange_dealqry> _rows;
        /// <summary>
        /// 传入的所有行
        /// </summary>
        public List<jy_oprofitexchange_dealqry> Rows
        {
            get { return _rows; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("action_in");
            pack.AddFieldRaw("profitexchange_in_record_set", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            // action_in goes first to match its position in PackRowHeader. The raw record set
            // follows.
            pack.AddValue(_action_in);
            pack.AddValue(this.PackBizObjectList<jy_oprofitexchange_dealqry>(_rows));
        }

        public LSINPUT_收益互换_成交维护()
        {
            _rows = new List<jy_oprofitexchange_dealqry>();
        }
    }

}

namespace O.FixCommon.BizLogicCommon
{
    /// <summary>An instruction's status (ins_status) as the downstream-matching screens show it.</summary>
    public enum InsStatus
    {
        待发送 = '0',
        待成交 = '1',
        部分成交 = '2',
        已成交 = '3',
        已撤消 = '4',
        已终止 = '5',
        待审批 = '6',
        已拒绝 = '7',
        待审批撤销 = '9'
    }
}

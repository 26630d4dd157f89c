/*
 * Lists fund group kinds with explicit, non-sequential integer values, so code cannot assume a
 * contiguous range.
 */
namespace O.FundGroupCommon
{
    public enum FundGroupType
    {
        CNS_无 = 32,
        CNS_沪深投资组 = 49,
        CNS_沪港通投资组 = 50,
        CNS_深港通投资组 = 51,
        CNS_期货投资组 = 52,
        CNS_两融投资组 = 104,
        CNS_沪深集中交易 = 109,
        CNS_港股集中交易 = 110,
        CNS_期货集中交易 = 111,
        CNS_场外集中交易 = 112,
        CNS_两融集中交易 = 116
    }
}

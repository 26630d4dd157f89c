// Stand-in for AMF.Cache.MarketNo (AMF host framework): the market numbers (交易市场).
namespace AMF.Cache
{
    public enum MarketNo
    {
        上海A = 1,
        深圳A = 2,
        上期所 = 3,
        郑州 = 4,
        中金所 = 7,
        大连 = 9,
        上海能源 = 34,
        港股通沪 = 35,
        港股通深 = 36,
        场外 = 6
    }
}

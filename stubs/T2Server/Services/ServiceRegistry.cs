// Stand-in for the trading server: the one place where each business area's handlers are
// registered. A new area adds its Services/<Area>Services.cs and one line here.
namespace T2Server.Services
{
    public static class ServiceRegistry
    {
        public static void RegisterAll(TradingServer server)
        {
            CacheServices.Register(server);
            TradeCalendarServices.Register(server);
            TradeDayServices.Register(server);
            BondServices.Register(server);
            BasicInfoServices.Register(server);
            OperatorServices.Register(server);
            ProductServices.Register(server);
            RiskMonitorServices.Register(server);
            FundGroupServices.Register(server);
            AdviceServices.Register(server);
            FutureAdviceServices.Register(server);
            EquityInstructionServices.Register(server);
            EquityTradeServices.Register(server);
            FixedIncomeServices.Register(server);
            BankInstructionServices.Register(server);
            BankDealServices.Register(server);
            BankIrsServices.Register(server);
            BankCommonServices.Register(server);
            StrategyRemarkServices.Register(server);
            DerivativeTradeServices.Register(server);
            QuotationServices.Register(server);
        }
    }
}

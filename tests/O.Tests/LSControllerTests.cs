using System.Linq;
using HSUCF.Core;
using O.Common.GlobalContext;
using O.Common.LogicService;
using T2Server;
using Xunit;

namespace O.Tests
{
    /// <summary>LSController's services, as the start registers it, against the server stand-in.</summary>
    [Collection("client")]
    public class LSControllerTests
    {
        [Fact]
        public void ACompanysOperatorsAndTheirOnlineFlagComeFromTheStore()
        {
            var ls = GContext.Get<LSController>();

            var companies = ls.LS_系统类_根据节点公司集合查询.Call(new LSINPUT_系统类_根据节点公司集合查询 { NodeId = 11 });
            var operators = ls.LS_操作员_公司下操作员查询.Call(new LSINPUT_操作员_公司下操作员查询 { CompanyId = 2 });
            var online = ls.LS_操作员_在线操作员列表查询.Call(new LSINPUT_操作员_在线操作员列表查询 { CompanyId = 2, OperatorNo = 2001 });
            var offline = ls.LS_操作员_在线操作员列表查询.Call(new LSINPUT_操作员_在线操作员列表查询 { CompanyId = 2, OperatorNo = 2002 });

            // The company query answers in the Rows of its first reply item. Company 2's operators
            // come back as op2001 then op2002, and the online list names operator 2001 and is
            // empty for 2002.
            Assert.Equal(new[] { 1, 2 }, companies[0].Rows.Select(c => c.CompanyId));
            Assert.Equal(new[] { "op2001", "op2002" }, operators.Select(o => o.OperatorCode));
            Assert.Equal("op2001", online.OnlineOperatorList);
            Assert.Equal("", offline.OnlineOperatorList);
        }

        [Fact]
        public void AContactAddedModifiedAndDeletedChangesTheStore()
        {
            var ls = GContext.Get<LSController>();
            var contacts = ((TradingServer)UcfContext.T2.Server).Store.Tables["trade_rival_linkmen"];

            ls.LS_基础信息_交易对手联系人新增.Call(new LSINPUT_基础信息_交易对手联系人新增 { CompanyId = 1, RivalCode = "R-T", Linkman = "测试联系人", PhoneNo = "010-1" });
            // Single needs exactly one row with rival code R-T, so the add must create one row and
            // the store must hold none before it. The cast needs contact_id to be an int column.
            int id = (int)contacts.Select("rival_code = 'R-T'").Single()["contact_id"];
            ls.LS_基础信息_交易对手联系人修改.Call(new LSINPUT_基础信息_交易对手联系人修改 { ContactId = id, CompanyId = 1, RivalCode = "R-T", Linkman = "改后联系人", PhoneNo = "010-2" });
            Assert.Equal("改后联系人", contacts.Select("contact_id = " + id).Single()["linkman"]);

            ls.LS_基础信息_交易对手联系人删除.Call(new LSINPUT_基础信息_交易对手联系人删除 { ContactId = id, CompanyId = 1 });
            Assert.Empty(contacts.Select("contact_id = " + id));
        }

        [Fact]
        public void TheNextTradeDaySkipsAStoredHolidayAndTheWeekend()
        {
            var ls = GContext.Get<LSController>();

            // 2026-12-31 is a Thursday; 2027-01-01 is a stored holiday, then a weekend.
            var next = ls.LS_系统类_下N个交易日获取.Call(new LSINPUT_系统类_下N个交易日获取 { MarketNo = 1, BusinessDate = 20261231, DayCount = 1 });
            // BusinessDate itself is not counted: one trade day on is Monday 20270104, and two
            // trade days on is the Tuesday after it.
            var second = ls.LS_系统类_下N个交易日获取.Call(new LSINPUT_系统类_下N个交易日获取 { MarketNo = 1, BusinessDate = 20261231, DayCount = 2 });

            Assert.Equal(20270104, next.TradeDate);
            Assert.Equal(20270105, second.TradeDate);
        }
    }
}

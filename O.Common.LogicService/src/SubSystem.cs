namespace O.Common.LogicService
{
    /// <summary>
    /// The subsystem names that 008's services give. Every one of them is the derivatives
    /// subsystem, 3319 (衍生品业务 in 009's SubSystem), the number that 008's own casts name; each
    /// converts to 009's SubSystem, which LogicServiceInfo holds. LSController's services are 证投's,
    /// as most of 009's are.
    /// </summary>
    public struct SubSystem
    {
        private readonly int _value;

        private SubSystem(int value)
        {
            _value = value;
        }

        private static readonly SubSystem 衍生品业务 = new SubSystem((int)global::O.Common.LogicServiceOP.SubSystem.衍生品业务);

        public static readonly SubSystem 证投 = new SubSystem((int)global::O.Common.LogicServiceOP.SubSystem.证投);

        public static readonly SubSystem Atomic = 衍生品业务, BasicDataIntegratedApp = 衍生品业务, CENTER_SE = 衍生品业务,
            Core = 衍生品业务, Entrust = 衍生品业务, Futures = 衍生品业务, HSUCCO = 衍生品业务, IndexArb = 衍生品业务,
            IntegrateTrading = 衍生品业务, JYGATE = 衍生品业务, Jy = 衍生品业务, JyOexchangecenter = 衍生品业务, O = 衍生品业务,
            OProduct = 衍生品业务, OTC_BS = 衍生品业务, QHDE = 衍生品业务, SUBSYS_TRADE = 衍生品业务,
            SubSystemJyoexchange1 = 衍生品业务, SuperT = 衍生品业务, T2SvrQuery = 衍生品业务, TF = 衍生品业务,
            系统总线 = 衍生品业务, 期货每日清算 = 衍生品业务, 期货交易 = 衍生品业务, 期现套利 = 衍生品业务,
            证券核心功能子系统 = 衍生品业务, 交易 = 衍生品业务;

        public static explicit operator SubSystem(int value)
        {
            return new SubSystem(value);
        }

        public static implicit operator global::O.Common.LogicServiceOP.SubSystem(SubSystem value)
        {
            return (global::O.Common.LogicServiceOP.SubSystem)value._value;
        }
    }
}

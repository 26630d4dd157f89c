namespace O.Common.LogicService
{
    /// <summary>
    /// The parameter-mode names that 008's services give, each read as 009's ParamMode (无, 单行
    /// or 多行) by the form of the Call that uses it: a Call that takes element [0] reads one row,
    /// one that returns the list reads many, and one without input or output has none. LSController's
    /// services name 009's three modes themselves (无, 单行, 多行).
    /// </summary>
    public struct ParamMode
    {
        private readonly int _value;

        private ParamMode(int value)
        {
            _value = value;
        }

        public static readonly ParamMode 无 = new ParamMode(0), 单行 = new ParamMode(1), 多行 = new ParamMode(2);

        public static readonly ParamMode None = 无, 输入容器 = 无;

        public static readonly ParamMode Array = 单行, Bizobj = 单行, COMPACT1 = 单行, Class = 单行, ENTERPRISE = 单行,
            EachRecord = 单行, KV = 单行, Object = 单行, One = 单行, PACK = 单行, PARAM_MODE_ROW = 单行,
            PM_FORWARD = 单行, PackRowHeader = 单行, UnpackRowHeader = 单行, PerRow = 单行, Row = 单行, Rows = 单行,
            Single = 单行, SingleRow = 单行, T2 = 单行, V1 = 单行, V2 = 单行, 一元 = 单行, 公共 = 单行,
            动态Request = 单行, 单参数 = 单行, 单笔 = 单行, 表格 = 单行, 表格输入_默认 = 单行, 表格输出_默认 = 单行;

        public static readonly ParamMode Multi = 多行, MultiRow = 多行, MultiRows = 多行, MultiToMulti = 多行,
            AllRecord = 多行, 动态Response = 多行, 输出容器 = 多行, 零到多元 = 多行;

        public static explicit operator ParamMode(int value)
        {
            return new ParamMode(value);
        }

        public static implicit operator global::O.Common.LogicServiceOP.ParamMode(ParamMode value)
        {
            return (global::O.Common.LogicServiceOP.ParamMode)value._value;
        }
    }
}

namespace O.BizControl.Common
{
    /// <summary>
    /// 投资组基本状态
    /// </summary>
    public enum GroupOperateName 
    {
        /// <summary>
        /// 操作无
        /// </summary>
        DO_NO = 0,
        /// <summary>
        ///操作为新增 
        /// </summary>
        DO_NEW=1,
        /// <summary>
        /// 操作为修改
        /// </summary>
        DO_MODIFY=2,
        /// <summary>
        /// 操作为删除
        /// </summary>
        DO_DELETE=3,
        /// <summary>
        /// 操作为复制
        /// </summary>
        DO_COPY=4,
        /// <summary>
        /// 操作为调整顺序
        /// </summary>
        DO_ORDER_MODIFY = 5,
    }
    /// <summary>
    /// 投资组类型枚举
    /// </summary>
    public enum FundGroupType
    {
        /// <summary>
        /// 无投资组类型
        /// </summary>
        CNS_无 = 0x20,
        /// <summary>
        /// 沪深投资组
        /// </summary>
        CNS_沪深投资组 = 0x31,
        /// <summary>
        /// 沪港通投资组
        /// </summary>
        CNS_沪港通投资组 = 0x32,
        /// <summary>
        /// 深港通投资组
        /// </summary>
        CNS_深港通投资组 = 0x33,
        /// <summary>
        /// 期货投资组
        /// </summary>
        CNS_期货投资组 = 0x34,
        /// <summary>
        /// 两融投资组
        /// </summary>
        CNS_两融投资组 = 0x68,
        /// <summary>
        /// 沪深交集中易投资组
        /// </summary>
        CNS_沪深集中交易=0x006D,
        /// <summary>
        /// 港股交集中易投资组
        /// </summary>
        CNS_港股集中交易=0x006E,
        /// <summary>
        /// 期货集中交易投资组
        /// </summary>
        CNS_期货集中交易=0x006F,
        /// <summary>
        /// 场外集中交易投资组
        /// </summary>
        CNS_场外集中交易 = 0x0070,
        /// <summary>
        /// 两融集中交易投资组
        /// </summary>
        CNS_两融集中交易 = 0x74,
    }
    /// <summary>
    /// 进度条运行类型枚举
    /// </summary>
    public enum ProgressBarStyle
    {
        /// <summary>
        /// 添加进度
        /// </summary>
        运行 = 0,
        /// <summary>
        /// 暂停进度
        /// </summary>
        暂停 = 1,
        /// <summary>
        /// 结束进度
        /// </summary>
        停止 = 2
    }
    /// <summary>
    /// 按钮状态
    /// </summary>
    public enum MouseState
    {
        /// <summary>
        /// Normal is the default value, so an unset field of this type reads as Normal.
        /// </summary>
        Normal = 0,
        Hover = 1,
        Down = 2
    }
}

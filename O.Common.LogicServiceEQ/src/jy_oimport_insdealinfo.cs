namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// One instruction deal to record, 009's row (O.Common.LogicServiceOP.jy_oimport_insdealinfo,
    /// sent by 离线导入_融资融券指令成交录入), under the name the equity callers use.
    /// </summary>
    public class jy_oimport_insdealinfo : O.Common.LogicServiceOP.jy_oimport_insdealinfo
    {
    }
}

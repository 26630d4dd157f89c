namespace O.BizControl.BaseControl
{
    /// <summary>The looks of a 30-pixel-high flat button.</summary>
    public enum EButtonTypeH30
    {
        确定,
        Orange_130,
        Yellow_82,
        我的_强制平仓买买,
        我的_灰
    }
}

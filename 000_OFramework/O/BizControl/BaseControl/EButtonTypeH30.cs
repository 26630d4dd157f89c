namespace O.BizControl.BaseControl
{
    /// <summary>The look of an OFlatButtonH30 (several names stand for the same look).</summary>
    public enum EButtonTypeH30
    {
        About,
        Add,
        AddButton,
        Blue,
        Cancel,
        CancelBtn,
        CancelButton,
        Cancle,
        Close,
        Confirm,
        Delete,
        EOrder,
        EReset,
        ERisk,
        Edit,
        FlatBlankButton,
        FlatButton,
        New,
        Normal,
        OID,
        OK,
        Order,
        Primary,
        Red,
        Risk,
        SaveBtn,
        eCancel,
        eMatch,
        下单,
        测算,
        重置
    }
}

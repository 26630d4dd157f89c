namespace O.BizControl.BaseControl
{
    /// <summary>The kind of an OFlatButtonH30, which gives its look.</summary>
    public enum EButtonTypeH30
    {
        确定,
        Orange_130,
        Yellow_82,
        我的_强制平仓买买,
        我的_灰,
        /// <summary>Starts the dialog's action (filled blue).</summary>
        play,
        /// <summary>Stops or leaves the dialog.</summary>
        Stop,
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

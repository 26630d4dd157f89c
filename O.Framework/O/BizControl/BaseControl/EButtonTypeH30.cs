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
        Normal,
        Primary,
        Order,
        下单,
        固定收益下单,
        Confirm,
        Ok,
        Sure,
        Blue,
        mBlue,
        Cancel,
        弱,
        固定收益右侧次要按钮,
        About,
        Add,
        AddButton,
        CancelBtn,
        CancelButton,
        Cancle,
        Close,
        Delete,
        EOrder,
        EReset,
        ERisk,
        Edit,
        FlatBlankButton,
        FlatButton,
        New,
        OID,
        OK,
        Red,
        Risk,
        SaveBtn,
        eCancel,
        eMatch,
        测算,
        重置,
        /// <summary>A dialog's confirming action (filled blue).</summary>
        confirm,
        /// <summary>A dialog's cancelling action (white).</summary>
        cancel
    }
}

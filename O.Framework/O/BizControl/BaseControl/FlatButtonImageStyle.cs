namespace O.BizControl.BaseControl
{
    /// <summary>The picture of an OFlatButton.</summary>
    public enum FlatButtonImageStyle
    {
        None,
        InkEye,
        BrowseFolder
    }
}

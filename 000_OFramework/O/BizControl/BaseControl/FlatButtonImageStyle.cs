namespace O.BizControl.BaseControl
{
    /// <summary>The icon an OFlatButton draws.</summary>
    public enum FlatButtonImageStyle
    {
        BrowseFolder
    }
}

namespace O.FundGroupCommon
{
    /// <summary>
    /// 进度条样式
    /// </summary>
    public enum ProgressBarStyle
    {
        运行,暂停,停止
    }
}

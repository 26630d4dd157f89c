namespace O.Common.Public
{
    /// <summary>A grid row that RefreshGridHelper.Merge matches by Key and updates in place.</summary>
    public interface IRefreshGridModel
    {
        string Key { get; }
        void Update(IRefreshGridModel newModel);
    }
}

namespace O.Common.GlobalContext
{
    /// <summary>A service that the context hands out and tells of the application's state.</summary>
    public interface IContextPlugin
    {
        string PluginName { get; }
        void OnAppStarted();
        void OnAppDisposed();
        void OnLogin();
        void OnLogout();
    }
}

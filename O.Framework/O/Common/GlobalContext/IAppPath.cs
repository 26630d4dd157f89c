/*
 * Exposes three read-only folder paths: working, configuration and local configuration folders.
 */
namespace O.Common.GlobalContext
{
    /// <summary>The client's folders.</summary>
    public interface IAppPath
    {
        string WorkingPath { get; }
        string ConfigPath { get; }
        string LocalConfigPath { get; }
    }
}

// Stand-in for AMF.TaskWF.IAutoRunHandlerService (AMF host framework): runs registered tasks on their timers.
namespace AMF.TaskWF
{
    public interface IAutoRunHandlerService
    {
        void RegisterHandler(AutoRunHandler handler);
    }
}

// Stand-in for AMF.TaskWF.AutoRunGroup (AMF host framework): the groups of timed tasks.
namespace AMF.TaskWF
{
    public enum AutoRunGroup
    {
        GroupA,
        RunWhenVisible
    }
}

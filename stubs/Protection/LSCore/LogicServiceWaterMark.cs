// Stand-in for the protector hook LSCore.LogicServiceWaterMark.DoValidate(): like the tree's own
// RuntimeInitializer, it does nothing.
namespace LSCore
{
    public static class LogicServiceWaterMark
    {
        public static void DoValidate()
        {
        }
    }
}

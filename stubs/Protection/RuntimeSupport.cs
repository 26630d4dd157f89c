// Stand-in for the protector hook RuntimeSupport.Initialize(): like the tree's own RuntimeInitializer,
// it does nothing.
public static class RuntimeSupport
{
    public static void Initialize()
    {
    }
}

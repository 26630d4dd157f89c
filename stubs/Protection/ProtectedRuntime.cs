// Stand-in for the protector hook ProtectedRuntime.Initialize(): like the tree's own RuntimeInitializer, it does nothing.
public static class ProtectedRuntime
{
    public static void Initialize()
    {
    }
}

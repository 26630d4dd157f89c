// Stand-in for the protector hook ModuleGuard.Initialize(): like the tree's own RuntimeInitializer, it does nothing.
public static class ModuleGuard
{
    public static void Initialize()
    {
    }
}

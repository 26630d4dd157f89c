// Stand-in for the protector hook ModuleInitializer.Initialize(): like the tree's own RuntimeInitializer, it does nothing.
public static class ModuleInitializer
{
    public static void Initialize()
    {
    }
}

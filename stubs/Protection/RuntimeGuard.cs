// Stand-in for the protector hook RuntimeGuard (Initialize, Loader.Initialize): like the tree's own
// RuntimeInitializer, it does nothing.
public static class RuntimeGuard
{
    public static void Initialize()
    {
    }

    public static class Loader
    {
        public static void Initialize()
        {
        }
    }
}

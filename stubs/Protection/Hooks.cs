// Stand-in for the protector's runtime hooks that the logic services call in their constructors.
// Like the tree's own RuntimeInitializer, each does nothing.
public static class ProtectionRuntime
{
    public static void Initialize() { }

    public static class Startup
    {
        public static void Initialize() { }
    }

    public static class Bootstrap
    {
        public static void Initialize() { }
    }
}

// Stand-in for the protector hook InitCheckTimeClass.InitMe(): like the tree's own RuntimeInitializer, it does nothing.
public static class InitCheckTimeClass
{
    public static void InitMe()
    {
    }
}

// Stand-in for the protector hook ObjectNumberManager.AddObjectNumber(): like the tree's own RuntimeInitializer, it does nothing.
public static class ObjectNumberManager
{
    public static void AddObjectNumber()
    {
    }
}

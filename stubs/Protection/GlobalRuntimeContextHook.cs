// Stand-in for the protector hooks cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.KBhh67czFEGyD(),
// .RkS7B0Nzi4web() and .oBfP4cTzGTOYV(), named without an enclosing namespace (or reached through a
// using of cJxwT5Abi5ieaPFhYb): they do nothing.
namespace cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        public static void KBhh67czFEGyD()
        {
        }

        public static void RkS7B0Nzi4web()
        {
        }

        public static void oBfP4cTzGTOYV()
        {
        }
    }
}

// Stand-in for a protector hook (cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.KBhh67czFEGyD()): does nothing.
namespace O.Common.GlobalContext
{
    public static class cJxwT5Abi5ieaPFhYb
    {
        public static class VGBw0HDkD6ecRxNgrT
        {
            public static void KBhh67czFEGyD()
            {
            }
        }
    }
}

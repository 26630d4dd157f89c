// Stand-in for the protector hooks cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.KBhh67czFEGyD() and
// .oBfP4cTzGTOYV() as named without a namespace: they do nothing.
public static class cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        public static void KBhh67czFEGyD()
        {
        }

        public static void oBfP4cTzGTOYV()
        {
        }
    }
}

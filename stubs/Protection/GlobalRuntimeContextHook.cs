// Stand-in for the protector hook cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.KBhh67czFEGyD() as named
// without a namespace: does nothing.
public static class cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        public static void KBhh67czFEGyD()
        {
        }
    }
}

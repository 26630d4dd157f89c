namespace O.BizCommon.DerCache
{
    /// <summary>A cached futures order waiting to be sent; one with no serial number is the empty record.</summary>
    public class FuturePreCache : IFuturePreCache
    {
        public int AdvSerialNo { get; set; }
        public char InvestType { get; set; }
        public char CmborderType { get; set; }

        public bool IsNull()
        {
            return AdvSerialNo == 0;
        }
    }
}

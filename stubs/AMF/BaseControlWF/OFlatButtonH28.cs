// Stand-in for AMF.BaseControlWF.OFlatButtonH28 (AMF host framework): a 28-pixel flat button.
namespace AMF.BaseControlWF
{
    public class OFlatButtonH28 : OFlatButton
    {
        public EButtonTypeH28 EButtonType { get; set; }
    }
}

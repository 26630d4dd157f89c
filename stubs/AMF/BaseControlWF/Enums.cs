// Stand-in for the AMF host framework's skin enumerations (AMF.BaseControlWF): the named styles
// that the designer sets on the base controls.
namespace AMF.BaseControlWF
{
    public enum OBorderColorStyle { None, Blue_f0f4f7 }
    public enum LblForeColorEnum { Default, BLUE_4d7ec4, BlueOrange_ff8e1b }
    public enum PnlBackColorEnum { Default, White_ffffff }
    public enum EButtonTypeH30 { 主, 辅 }
    public enum EButtonTypeH28 { 新建 }
    public enum SeparateDirection { Top, Left }
    public enum FocusedMessageBoxButton { Yes, No }
    public enum FlatButtonStyleEx { Default, Blue, BlueBlock }
    public enum FlatButtonImageStyle { None, Upload }
    public enum OButtonStyle
    {
        上移,
        下移,
        上移到头加顶线,
        上移到尾加底线,
        移到右边返回所选择的,
        自动选择星全部选定,
        移除选择星投资经理移除选定,
        自动选择星移除所有
    }
}

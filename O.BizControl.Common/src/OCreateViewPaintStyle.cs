using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Card;

namespace O.BizControl.Common
{
    /// <summary>
    /// 获取创建视图用的类型
    /// </summary>
    internal delegate ViewPaintStyle OCreateViewPaintStyle();

    /// <summary>
    /// 注册管理器中获取注册类型器
    /// </summary>
    internal delegate BaseInfoRegistrator OReateInfoRegistrator();
}

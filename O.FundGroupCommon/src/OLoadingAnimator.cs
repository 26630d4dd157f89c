/*
 * The loading animator that OLoadingPanel places into the base panel; it passes owner and image to
 * the DevExpress animator and draws each frame as the base class does.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using AMF.ThemeWF.Skin;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 自定义加载动画
    /// </summary>
    public class OLoadingAnimator : LoadingAnimator
    {

        /// <summary>
        /// Owner and image go straight to LoadingAnimator; OLoadingPanel supplies its owner control
        /// and skin image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OLoadingAnimator(Control owner, Image image)
            : base(owner, image)
        { }

        /// <summary>
        /// 绘制加载效果
        /// </summary>
        /// <param name="cache"></param>
        /// <param name="drawBounds"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void DrawAnimatedItem(GraphicsCache cache, Rectangle drawBounds)
        {
            // A pure pass-through, so rendering of the animated item is unchanged.
            base.DrawAnimatedItem(cache, drawBounds);
        }
    }
}

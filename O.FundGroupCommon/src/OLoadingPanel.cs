/*
 * A loading panel that shows a fixed 55×35 skin-drawn box centered in its bounds and runs an
 * animation inside it. The DevExpress LoadingPanel keeps its animator, active flag and progress
 * rectangle in private fields, so the class reads and writes "animator", "isActive" and "pob"
 * through reflection and skips each step whose field is not found. Draw is the entry point:
 * DrawCore paints the background and stores the progress rectangle, then Draw starts the animator
 * once and paints the current frame.
 */
using System;
using DevExpress.XtraEditors.Drawing;
using System.Reflection;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using AMF.ThemeWF.Skin;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 自定义加载面板
    /// </summary>
    public class OLoadingPanel : LoadingPanel
    {
        private Control _owner;
        private Size panelSize;
        private SkinElementPainter _painter;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OLoadingPanel(Control owner)
            : base(owner)
        {
            panelSize = new Size(55, 35);
            _painter = new SkinElementPainter();
            _owner = owner;
            // Runs last because the animator it builds needs _owner and the image from GetImage.
            CreateLoadingAnimator();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Image GetImage()
        {
            return OSkinManager.ImagePools.加载_导出;
        }

        /// <summary>
        /// 创建加载效果
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreateLoadingAnimator()
        {
            Type type = typeof(LoadingPanel);
            FieldInfo animatorFieldInfo = type.GetField("animator", BindingFlags.Instance | BindingFlags.NonPublic);
            if (animatorFieldInfo != null)
            {
                object animator = animatorFieldInfo.GetValue(this);
                // An animator already present in the base field is kept; only an empty slot gets
                // an OLoadingAnimator.
                if (animator == null)
                {
                    LoadingAnimator animator1 = new OLoadingAnimator(_owner, GetImage());
                    animatorFieldInfo.SetValue(this, animator1);
                }
            }
        }

        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="cache"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Draw(GraphicsCache cache)
        {
            // DrawCore runs first so the progress rectangle is recomputed for the current bounds
            // before the animator is placed or drawn.
            DrawCore(cache);
            // The private isActive flag is forced to true, so this block, which positions and
            // starts the animator, runs only on the first Draw of an inactive panel.
            if (!this.IsActive)
            {
                Type type = typeof(LoadingPanel);
                FieldInfo isActiveFieldInfo = type.GetField("isActive", BindingFlags.Instance | BindingFlags.NonPublic);
                if (isActiveFieldInfo != null)
                {
                    isActiveFieldInfo.SetValue(this, true);
                }

                this.Animator.Bounds = this.ProgressBounds;
                this.Animator.StartAnimation();
            }
            if (!ProgressBounds.IsEmpty)
                Animator.DrawAnimatedItem(cache, ProgressBounds);
        }

        /// <summary>
        /// 绘制核心
        /// </summary>
        /// <param name="cache"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawCore(GraphicsCache cache)
        {
            Type type = typeof(LoadingPanel);
            FieldInfo pobFieldInfo = type.GetField("pob", BindingFlags.Instance | BindingFlags.NonPublic);
            if (pobFieldInfo != null)
            {
                // Cleared first so a panel too small to hold the box leaves no stale progress
                // rectangle behind.
                pobFieldInfo.SetValue(this, Rectangle.Empty);
            }

            Rectangle rct = Rectangle.Empty;
            Rectangle bounds = Animator.InvalidateBounds = CalcDrawBounds(cache);
            if (!bounds.IsEmpty)
            {
                // Outside skin styles the base panel draws itself and rct stays empty; under a
                // skin the alert-window element is painted and its client area is kept.
                if (LookAndFeel.ActiveStyle != ActiveLookAndFeelStyle.Skin)
                    base.Draw(cache);
                else rct = DrawSkinBackgroundCore(cache, bounds, BarSkins.SkinAlertWindow);
                if (pobFieldInfo != null)
                {
                    // Shrinks the area by 3 pixels on every side: a client area of (10, 10, 50,
                    // 30) becomes (13, 13, 44, 24).
                    pobFieldInfo.SetValue(this, Rectangle.Inflate(rct, -3, -3));
                }
            }
        }

        /// <summary>
        /// 计算绘制位置
        /// </summary>
        /// <param name="cache"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected Rectangle CalcDrawBounds(GraphicsCache cache)
        {
            Rectangle result = Bounds;
            Size size = CalcPanelSize();
            // Centers the box using integer halves. For example, Bounds (0, 0, 200, 100) gives Y
            // 32 from 65/2 and X 72 from 145/2, so the result is (72, 32, 55, 35).
            result.Y += (result.Height - size.Height) / 2;
            result.X += (result.Width - size.Width) / 2;

            // A panel narrower than 55 or shorter than 35 returns Empty, and DrawCore then paints
            // no background.
            if (size.Height > result.Height || size.Width > result.Width)
                return Rectangle.Empty;
            result.Size = size;
            return result;
        }

        /// <summary>
        /// 计算画板大小
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected Size CalcPanelSize()
        {
            return panelSize;
        }

        /// <summary>
        /// 绘制的核心方法
        /// </summary>
        /// <param name="cache"></param>
        /// <param name="rect"></param>
        /// <param name="skinElement"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected Rectangle DrawSkinBackgroundCore(GraphicsCache cache, Rectangle rect, string skinElement)
        {
            SkinElement element = BarSkins.GetSkin(LookAndFeel)[skinElement];
            SkinElementInfo info = new SkinElementInfo(element) { Cache = cache, Bounds = rect };
                // Border color, a one-pixel thin border, no image and the back color are set on
                // the element before its bounds are calculated and it is drawn.
                info.Element.Border.SetBorderColor(OSkinManager.ColorAdapter.加载中面板_边框);
                info.Element.Image.Image = null;
                info.Element.Border.Thin = new SkinPaddingEdges(1);
                info.Element.Color.BackColor =  OSkinManager.ColorAdapter.加载中面板_背景; 
            _painter.CalcObjectBounds(info);
            _painter.DrawObject(info);
            // DrawCore shrinks this client rectangle into the progress area.
            return _painter.GetObjectClientRectangle(info);
            
        }
    }
}

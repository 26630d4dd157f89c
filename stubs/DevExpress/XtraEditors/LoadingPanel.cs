// Stand-in for DevExpress.XtraEditors.LoadingPanel (DevExpress): a panel drawn over its owner while data loads, with a turning image (the animator) in it.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraEditors
{
    public class LoadingPanel
    {
        private readonly Control _owner;
        private LoadingAnimator animator;
        private bool isActive;
        private Rectangle pob;

        public LoadingPanel(Control owner)
        {
            _owner = owner;
            LookAndFeel = new UserLookAndFeel();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>The owner's client area, which the panel is centred in.</summary>
        public Rectangle Bounds
        {
            get { return _owner == null ? Rectangle.Empty : _owner.ClientRectangle; }
        }

        public bool IsActive
        {
            get { return isActive; }
        }

        public LoadingAnimator Animator
        {
            get
            {
                if (animator == null) animator = new LoadingAnimator(_owner, GetImage());
                return animator;
            }
        }

        /// <summary>Where the turning image goes: the panel's inside.</summary>
        public Rectangle ProgressBounds
        {
            get { return pob; }
        }

        protected virtual Image GetImage()
        {
            return null;
        }

        /// <summary>Draws the panel in the owner's centre and the image in it.</summary>
        public virtual void Draw(GraphicsCache cache)
        {
            var bounds = new Rectangle(Bounds.X + (Bounds.Width - 55) / 2, Bounds.Y + (Bounds.Height - 35) / 2, 55, 35);
            cache.Graphics.FillRectangle(cache.GetSolidBrush(Color.White), bounds);
            cache.Graphics.DrawRectangle(cache.GetPen(Color.Gray), bounds);
            pob = Rectangle.Inflate(bounds, -3, -3);
            if (!isActive)
            {
                isActive = true;
                Animator.Bounds = pob;
                Animator.StartAnimation();
            }
            Animator.DrawAnimatedItem(cache, pob);
        }
    }
}

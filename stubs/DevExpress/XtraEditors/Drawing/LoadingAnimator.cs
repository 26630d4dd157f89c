// Stand-in for DevExpress.XtraEditors.Drawing.LoadingAnimator (DevExpress): the turning image of a loading panel; each frame turns it a step.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Drawing
{
    public class LoadingAnimator
    {
        private readonly Control _owner;
        private readonly Image _image;
        private Timer _timer;
        private int _angle;

        public LoadingAnimator(Control owner, Image image)
        {
            _owner = owner;
            _image = image;
        }

        public Rectangle Bounds { get; set; }
        /// <summary>The part of the owner repainted on each frame.</summary>
        public Rectangle InvalidateBounds { get; set; }

        public void StartAnimation()
        {
            if (_timer != null) return;
            _timer = new Timer { Interval = 100 };
            _timer.Tick += (s, e) =>
            {
                _angle = (_angle + 30) % 360;
                if (_owner != null && !_owner.IsDisposed) _owner.Invalidate(InvalidateBounds);
            };
            _timer.Start();
        }

        public void StopAnimation()
        {
            if (_timer == null) return;
            _timer.Dispose();
            _timer = null;
        }

        public virtual void DrawAnimatedItem(GraphicsCache cache, Rectangle drawBounds)
        {
            if (_image == null) return;
            var state = cache.Graphics.Save();
            try
            {
                cache.Graphics.TranslateTransform(drawBounds.X + drawBounds.Width / 2f, drawBounds.Y + drawBounds.Height / 2f);
                cache.Graphics.RotateTransform(_angle);
                cache.Graphics.DrawImage(_image, -_image.Width / 2f, -_image.Height / 2f, _image.Width, _image.Height);
            }
            finally
            {
                cache.Graphics.Restore(state);
            }
        }
    }
}

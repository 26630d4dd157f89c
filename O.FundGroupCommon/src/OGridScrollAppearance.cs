/*
 * Holds the colors and sizes a custom grid scroll bar is drawn with, and raises AppearanceChanged
 * whenever one of them is set to a different value. Each public setter stores the new value and
 * then calls OnAppearanceChange, which fires the event with this instance as sender so that
 * listeners can repaint. The constructor fills in the starting values directly, reading one of
 * them from the skin manager's color adapter. ThumbTrackRectangle works differently: its setter is
 * internal and raises nothing, and the thumb painter writes into it the bounds of the thumb it
 * lays out. The thumb painter also reads ThumbTrackBackColor and Pad when it fills the track
 * behind the thumb.
 */
namespace O.FundGroupCommon
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using AMF.BaseControlWF;
    using WindowsAPI;
    using AMF.ThemeWF.Skin;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// 网格滚动外观
    /// </summary>
    [TypeConverterAttribute(typeof(HSAppearanceConverter))]
    public class OGridScrollAppearance
    {
        /// <summary>
        /// 变量_滚动条按钮正常背景颜色
        /// </summary>
        private Color _buttonBackColor;

        /// <summary>
        /// 滚动条按钮正常背景颜色
        /// </summary>
        [Description("滚动条按钮正常背景颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "255, 255, 255")]
        public System.Drawing.Color ButtonBackColor
        {
            get { return this._buttonBackColor; }
            set
            {
                // The equality test keeps a repeated assignment of the same value from raising
                // AppearanceChanged, so listeners only react to a real change. Every public setter
                // in this class uses the same guard except ThumbTrackRectangle's.
                if (this._buttonBackColor == value)
                {
                    return;
                }

                this._buttonBackColor = value;
                // The field is stored before notifying, so a handler that reads ButtonBackColor
                // already sees the new value.
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条按钮经过背景颜色
        /// </summary>
        private Color _buttonBackColorHover;

        /// <summary>
        /// 滚动条按钮经过背景颜色
        /// </summary>
        [Description("滚动条按钮经过背景颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "188, 188, 188")]
        public System.Drawing.Color ButtonBackColorHover
        {
            get { return this._buttonBackColorHover; }
            set
            {
                if (this._buttonBackColorHover == value)
                {
                    return;
                }

                this._buttonBackColorHover = value;
                // One event is raised per changed property, so setting several colors in a row
                // notifies listeners once for each of them.
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条按钮按下背景颜色
        /// </summary>
        private Color _buttonBackColorDown;

        /// <summary>
        /// 滚动条按钮按下背景颜色
        /// </summary>
        [Description("滚动条按钮按下背景颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "232, 230, 230")]
        public System.Drawing.Color ButtonBackColorDown
        {
            get { return this._buttonBackColorDown; }
            set
            {
                if (this._buttonBackColorDown == value)
                {
                    return;
                }

                this._buttonBackColorDown = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条按钮正常颜色
        /// </summary>
        private Color _buttonColor;

        /// <summary>
        /// 滚动条按钮正常颜色
        /// </summary>
        [Description("滚动条按钮正常颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "153, 153, 153")]
        public System.Drawing.Color ButtonColor
        {
            get { return this._buttonColor; }
            set
            {
                if (this._buttonColor == value)
                {
                    return;
                }

                this._buttonColor = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条按钮经过颜色
        /// </summary>
        private Color _buttonColorHover;

        /// <summary>
        /// 滚动条按钮经过颜色
        /// </summary>
        [Description("滚动条按钮经过颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "83, 85, 85")]
        public System.Drawing.Color ButtonColorHover
        {
            get { return this._buttonColorHover; }
            set
            {
                if (this._buttonColorHover == value)
                {
                    return;
                }

                this._buttonColorHover = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条按钮按下颜色
        /// </summary>
        private Color _buttonColorDown;

        /// <summary>
        /// 滚动条按钮按下颜色
        /// </summary>
        [Description("滚动条按钮按下颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "126, 127, 127")]
        public System.Drawing.Color ButtonColorDown
        {
            get { return this._buttonColorDown; }
            set
            {
                if (this._buttonColorDown == value)
                {
                    return;
                }

                this._buttonColorDown = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条滑块背景颜色
        /// </summary>
        private Color _thumbTrackBackColor;

        /// <summary>
        /// 滚动条滑块背景颜色
        /// </summary>
        [Description("滚动条滑块背景颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "255, 255, 255")]
        public System.Drawing.Color ThumbTrackBackColor
        {
            get { return this._thumbTrackBackColor; }
            set
            {
                // The thumb painter's DrawButtonBackground uses this color to fill the track area
                // behind the thumb.
                if (this._thumbTrackBackColor == value)
                {
                    return;
                }

                this._thumbTrackBackColor = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条滑块区域
        /// </summary>
        private Rectangle _thumbTrackRectangle;

        /// <summary>
        /// 滚动条滑块区域
        /// </summary>
        [Description("滚动条滑块背景颜色")]
        [DefaultValue(typeof(System.Drawing.Rectangle), "0,0,0,0")]
        public System.Drawing.Rectangle ThumbTrackRectangle
        {
            get { return this._thumbTrackRectangle; }
            // Only code in the same assembly can assign this. The setter has no equality guard and
            // raises no AppearanceChanged, so the painter can record fresh bounds on every layout
            // without notifying listeners.
            internal set
            {
                this._thumbTrackRectangle = value;
            }
        }

        /// <summary>
        /// 变量_滚动条滑块颜色
        /// </summary>
        private Color _thumbTrackColor;

        /// <summary>
        /// 滚动条滑块颜色
        /// </summary>
        [Description("滚动条滑块颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "188, 188, 188")]
        public System.Drawing.Color ThumbTrackColor
        {
            get { return this._thumbTrackColor; }
            set
            {
                if (this._thumbTrackColor == value)
                {
                    return;
                }

                this._thumbTrackColor = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条经过颜色
        /// </summary>
        private Color _thumbTrackColorHover;

        /// <summary>
        /// 滚动条经过颜色
        /// </summary>
        [Description("滚动条经过颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "135, 136, 136")]
        public System.Drawing.Color ThumbTrackColorHover
        {
            get { return this._thumbTrackColorHover; }
            set
            {
                if (this._thumbTrackColorHover == value)
                {
                    return;
                }

                this._thumbTrackColorHover = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条按下颜色
        /// </summary>
        private Color _thumbTrackColorDown;

        /// <summary>
        /// 滚动条按下颜色
        /// </summary>
        [Description("滚动条按下颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "167, 166, 166")]
        public System.Drawing.Color ThumbTrackColorDown
        {
            get { return this._thumbTrackColorDown; }
            set
            {
                if (this._thumbTrackColorDown == value)
                {
                    return;
                }

                this._thumbTrackColorDown = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条背景颜色
        /// </summary>
        private Color _backColor;

        /// <summary>
        /// 滚动条背景颜色
        /// </summary>
        [Description("滚动条背景颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "255, 255, 255")]
        public System.Drawing.Color BackColor
        {
            get { return this._backColor; }
            set
            {
                // Color equality also compares whether a color is a named color. Assigning
                // Color.FromArgb(255, 255, 255) over the Color.White set in the constructor
                // therefore counts as a change and raises the event, even though the ARGB values
                // match.
                if (this._backColor == value)
                {
                    return;
                }

                this._backColor = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条滑道背景颜色
        /// </summary>
        private Color _scrollBackColor;

        /// <summary>
        /// 滚动条滑道背景颜色
        /// </summary>
        [Description("滚动条滑道背景颜色")]
        [DefaultValue(typeof(System.Drawing.Color), "241, 241, 241")]
        public System.Drawing.Color ScrollBackColor
        {
            get { return this._scrollBackColor; }
            set
            {
                if (this._scrollBackColor == value)
                {
                    return;
                }

                this._scrollBackColor = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_滚动条宽度/高度
        /// </summary>
        private int _scrollWidth;

        /// <summary>
        /// 滚动条宽度/高度
        /// </summary>
        [Description("滚动条宽度/高度")]
        [DefaultValue(18)]
        public int ScrollWidth
        {
            get { return this._scrollWidth; }
            set
            {
                // There is no range check, so a width of zero or a negative width is stored and
                // announced like any other value.
                if (this._scrollWidth == value)
                {
                    return;
                }

                this._scrollWidth = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 变量_与滚动内容的距离
        /// </summary>
        private int _pad;

        /// <summary>
        /// 与滚动内容的距离
        /// </summary>
        [Description("与滚动内容的距离")]
        [DefaultValue(0)]
        public int Pad
        {
            get { return this._pad; }
            set
            {
                // The painter subtracts Pad from the track's X for a vertical bar, or from its Y
                // for a horizontal bar, and adds it to the width or height. With Pad 2, a vertical
                // track at X 100 and width 18 becomes X 98 and width 20.
                if (this._pad == value)
                {
                    return;
                }

                this._pad = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 初始化 <see cref="OGridScrollAppearance"/> 类的新实例。
        /// </summary>
        public OGridScrollAppearance()
        {
            // The normal button background is taken from the skin's color adapter when the object
            // is created, while every other color is a fixed value. Color is a struct, so a later
            // skin change does not alter this stored value.
            this._buttonBackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            this._buttonBackColorHover = Color.FromArgb(188, 188, 188);
            this._buttonBackColorDown = Color.FromArgb(232, 230, 230);
            this._buttonColor = Color.FromArgb(153, 153, 153);
            this._buttonColorHover = Color.FromArgb(83, 85, 85);
            this._buttonColorDown = Color.FromArgb(126, 127, 127);
            this._thumbTrackBackColor = Color.FromArgb(255, 255, 255);
            // The rectangle stays empty until the painter records real thumb bounds.
            this._thumbTrackRectangle = new Rectangle(0, 0, 0, 0);
            this._thumbTrackColor = Color.FromArgb(188, 188, 188);
            this._thumbTrackColorHover = Color.FromArgb(135, 136, 136);
            this._thumbTrackColorDown = Color.FromArgb(167, 166, 166);
            this._backColor = Color.White;
            this._scrollBackColor = Color.FromArgb(241, 241, 241);
            // Pad is not assigned, so it starts at the int default of 0. Because these assignments
            // go to the fields and bypass the setters, creating an instance raises no
            // AppearanceChanged.
            this._scrollWidth = 18;
        }

        /// <summary>
        /// 样式改变后触发事件需要调用OnAppearanceChanged()
        /// 使设计时和运行时生效
        /// </summary>
        [Description("样式属性改变时需要调用这个事件触发设计时和运行时效果")]
        public event EventHandler<EventArgs> AppearanceChanged;

        /// <summary>
        /// 触发样式改变事件
        /// </summary>
        /// <param name="sender">设备</param>
        /// <param name="e">参数</param>
        protected virtual void OnAppearanceChanged(object sender, EventArgs e)
        {
            // With no subscribers the event is null, and invoking it would throw, so it is checked
            // first. This overload forwards whatever sender and arguments the caller supplies.
            if (AppearanceChanged != null)
            {
                AppearanceChanged(sender, e);
            }
        }

        /// <summary>
        /// 外观改变
        /// </summary>
        internal void OnAppearanceChange()
        {
            if (AppearanceChanged != null)
            {
                // The setters use this internal path, which always reports this instance as sender
                // and passes EventArgs.Empty.
                this.AppearanceChanged(this, EventArgs.Empty);
            }
        }
    }
}

/*
 * Holds the colours, size and padding used to paint a grid's custom scroll bar, plus the thumb
 * rectangle from the latest layout. Every public setter except ThumbTrackRectangle's compares the
 * new value with the stored one. Only when the value differs does it store it and raise
 * AppearanceChanged with this object as sender, so listeners repaint once per real change. The
 * constructor seeds the fields directly, so building an instance raises no event.
 * ThumbTrackRectangle is written only from inside the assembly, by the thumb painter's path
 * calculation, and raises nothing.
 */
using System;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AMF.ThemeWF.Skin;
using AMF.BaseControlWF;
using System.ComponentModel;

namespace O.BizControl.Common
{
    /// <summary>
    /// 表格滚动条配置
    /// </summary>
    [TypeConverter(typeof(HSAppearanceConverter))]
    public class OGridScrollAppearance
    {
        /// <summary>
        /// 按钮背景颜色
        /// </summary>
        private Color _buttonBackColor;
        /// <summary>
        /// 鼠标经过背景颜色
        /// </summary>
        private Color _buttonBackColorHover;
        /// <summary>
        /// 鼠标按下背景颜色
        /// </summary>
        private Color _buttonBackColorDown;
        /// <summary>
        /// 按钮颜色
        /// </summary>
        private Color _buttonColor;
        /// <summary>
        /// 鼠标悬浮按钮颜色
        /// </summary>
        private Color _buttonColorHover;
        /// <summary>
        /// 按下按钮颜色
        /// </summary>
        private Color _buttonColorDown;
        /// <summary>
        /// 滚动条背景颜色
        /// </summary>
        private Color _thumbTrackBackColor;
        /// <summary>
        /// 滚动条矩形
        /// </summary>
        private Rectangle _thumbTrackRectangle;
        /// <summary>
        /// 滚动条颜色
        /// </summary>
        private Color _thumbTrackColor;
        /// <summary>
        /// 滚动条鼠标经过颜色
        /// </summary>
        private Color _thumbTrackColorHover;
        /// <summary>
        /// 滚动条鼠标按下颜色
        /// </summary>
        private Color _thumbTrackColorDown;
        /// <summary>
        /// 背景颜色
        /// </summary>
        private Color _backColor;
        /// <summary>
        /// 滚动条背景颜色
        /// </summary>
        private Color _scrollBackColor;
        /// <summary>
        /// 滚动条的宽度/高度
        /// </summary>
        private int _scrollWidth;
        /// <summary>
        /// 与滚动内容的距离
        /// </summary>
        private int _pad;

        /// <summary>
        /// 按钮背景颜色
        /// </summary>
        [Description("滚动条按钮正常背景颜色")]
        [DefaultValue(typeof(Color), "255, 255, 255")]
        public Color ButtonBackColor
        {
            get { return _buttonBackColor; }
            set
            {
                // The equality guard means assigning the current value again raises no
                // AppearanceChanged, so handlers run only when the stored value actually changes.
                if (_buttonBackColor == value)
                {
                    return;
                }
                _buttonBackColor = value;
                // The event is raised after the field is stored, so a handler that reads
                // ButtonBackColor already sees the new colour.
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 鼠标经过背景颜色
        /// </summary>
        [Description("滚动条按钮经过背景颜色")]
        [DefaultValue(typeof(Color), "188, 188, 188")]
        public Color ButtonBackColorHover
        {
            get { return _buttonBackColorHover; }
            set
            {
                // Same guard-then-raise pattern as ButtonBackColor; colours compare by value and
                // by name, so a named colour and an equal ARGB colour count as different.
                if (_buttonBackColorHover == value)
                {
                    return;
                }
                _buttonBackColorHover = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 鼠标按下背景颜色
        /// </summary>
        [Description("滚动条按钮按下背景颜色")]
        [DefaultValue(typeof(Color), "232, 230, 230")]
        public Color ButtonBackColorDown
        {
            get { return _buttonBackColorDown; }
            set
            {
                if (_buttonBackColorDown == value)
                {
                    return;
                }
                // Stored before raising, so listeners read the updated pressed colour.
                _buttonBackColorDown = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 按钮颜色
        /// </summary>
        [Description("滚动条按钮正常颜色")]
        [DefaultValue(typeof(Color), "153, 153, 153")]
        public Color ButtonColor
        {
            get { return _buttonColor; }
            set
            {
                // Repeated assignment of the same colour is ignored and raises nothing.
                if (_buttonColor == value)
                {
                    return;
                }
                _buttonColor = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 悬浮按钮颜色
        /// </summary>
        [Description("滚动条按钮经过颜色")]
        [DefaultValue(typeof(Color), "83, 85, 85")]
        public Color ButtonColorHover
        {
            get { return _buttonColorHover; }
            set
            {
                // Guarded like the other colours; a changed hover colour raises AppearanceChanged
                // once.
                if (_buttonColorHover == value)
                {
                    return;
                }
                _buttonColorHover = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 按下按钮颜色
        /// </summary>
        [Description("滚动条按钮按下颜色")]
        [DefaultValue(typeof(Color), "126, 127, 127")]
        public Color ButtonColorDown
        {
            get { return _buttonColorDown; }
            set
            {
                // Only a different value reaches OnAppearanceChange.
                if (_buttonColorDown == value)
                {
                    return;
                }
                _buttonColorDown = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 滚动条背景颜色
        /// </summary>
        [Description("滚动条滑块背景颜色")]
        [DefaultValue(typeof(Color), "255, 255, 255")]
        public Color ThumbTrackBackColor
        {
            get { return _thumbTrackBackColor; }
            set
            {
                // Guarded the same way; the thumb painter reads this colour when filling the strip
                // behind the thumb.
                if (_thumbTrackBackColor == value)
                {
                    return;
                }
                _thumbTrackBackColor = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 滚动条矩形
        /// </summary>
        [Description("滚动条滑块背景颜色")]
        [DefaultValue(typeof(Rectangle), "0,0,0,0")]
        public Rectangle ThumbTrackRectangle
        {
            // Read-only outside the assembly; it reflects layout rather than a setting, and it
            // starts as an empty rectangle at the origin.
            get { return _thumbTrackRectangle; }
            // No equality guard and no event: writing the thumb bounds during painting must not
            // trigger another repaint notification.
            internal set { _thumbTrackRectangle = value; }
        }
        /// <summary>
        /// 滚动条颜色
        /// </summary>
        [Description("滚动条滑块颜色")]
        [DefaultValue(typeof(Color), "188, 188, 188")]
        public Color ThumbTrackColor
        {
            get { return _thumbTrackColor; }
            set
            {
                // Guarded like the other colours; only a changed value raises AppearanceChanged.
                if (_thumbTrackColor == value)
                {
                    return;
                }
                _thumbTrackColor = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 滚动条经过颜色
        /// </summary>
        [Description("滚动条经过颜色")]
        [DefaultValue(typeof(Color), "135, 136, 136")]
        public Color ThumbTrackColorHover
        {
            get { return _thumbTrackColorHover; }
            set
            {
                // A repeated assignment of the same hover colour is ignored.
                if (_thumbTrackColorHover == value)
                {
                    return;
                }
                _thumbTrackColorHover = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 滚动条按下颜色
        /// </summary>
        [Description("滚动条按下颜色")]
        [DefaultValue(typeof(Color), "167, 166, 166")]
        public Color ThumbTrackColorDown
        {
            get { return _thumbTrackColorDown; }
            set
            {
                // Only a different value is stored and announced.
                if (_thumbTrackColorDown == value)
                {
                    return;
                }
                _thumbTrackColorDown = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 背景颜色
        /// </summary>
        [Description("滚动条背景颜色")]
        [DefaultValue(typeof(Color), "255, 255, 255")]
        public Color BackColor
        {
            get { return _backColor; }
            set
            {
                // The constructor stores Color.White, a named colour, so assigning
                // Color.FromArgb(255, 255, 255) still counts as a change and raises the event,
                // because Color equality also compares the name.
                if (_backColor == value)
                {
                    return;
                }
                _backColor = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 滚动条颜色
        /// </summary>
        [Description("滚动条滑道背景颜色")]
        [DefaultValue(typeof(Color), "241, 241, 241")]
        public Color ScrollBackColor
        {
            get { return _scrollBackColor; }
            set
            {
                // Guarded like the other colours; the default track colour is a light grey.
                if (_scrollBackColor == value)
                {
                    return;
                }
                _scrollBackColor = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 滚动条的宽度/高度
        /// </summary>
        [Description("滚动条宽度/高度")]
        [DefaultValue(18)]
        public int ScrollWidth
        {
            get { return _scrollWidth; }
            set
            {
                // No range check: zero or negative widths are stored and announced as they are.
                if (_scrollWidth == value)
                {
                    return;
                }
                // Listeners see the new width through the AppearanceChanged event that follows.
                _scrollWidth = value;
                OnAppearanceChange();
            }
        }
        /// <summary>
        /// 与滚动内容的距离
        /// </summary>
        [Description("与滚动内容的距离")]
        [DefaultValue(0)]
        public int Pad
        {
            get { return _pad; }
            set
            {
                // No range check; the thumb painter adds this value to the thumb background, so a
                // negative Pad narrows that background instead of widening it.
                if (_pad == value)
                {
                    return;
                }
                // Stored before raising so handlers read the new distance.
                _pad = value;
                OnAppearanceChange();
            }
        }

        /// <summary>
        /// 初始化默认值
        /// </summary>
        public OGridScrollAppearance() : base()
        {
            // The button background is read once from the skin adapter here. The field keeps that
            // value until ButtonBackColor is assigned, and does not follow later changes to the
            // adapter.
            _buttonBackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            _buttonBackColorHover = Color.FromArgb(188, 188, 188);
            _buttonBackColorDown = Color.FromArgb(232, 230, 230);
            _buttonColor = Color.FromArgb(153, 153, 153);
            _buttonColorHover = Color.FromArgb(83, 85, 85);
            _buttonColorDown = Color.FromArgb(126, 127, 127);
            _thumbTrackBackColor = Color.FromArgb(255, 255, 255);
            // An empty rectangle until the painter first records real thumb bounds.
            _thumbTrackRectangle = new Rectangle(0, 0, 0, 0);
            _thumbTrackColor = Color.FromArgb(188, 188, 188);
            _thumbTrackColorHover = Color.FromArgb(135, 136, 136);
            _thumbTrackColorDown = Color.FromArgb(167, 166, 166);
            // Color.White is a named colour, which matters for the equality guard in the BackColor
            // setter.
            _backColor = Color.White;
            _scrollBackColor = Color.FromArgb(241, 241, 241);
            // Pad is not assigned, so it starts at the int default of 0, matching its
            // DefaultValue; ScrollWidth's 18 likewise matches its attribute.
            _scrollWidth = 18;
        }

        /// <summary>
        /// 样式属性改变时需要调用这个事件触发设计时和运行时效果
        /// </summary>
        [Description("样式属性改变时需要调用这个事件触发设计时和运行时效果")]
        public event EventHandler<EventArgs> AppearanceChanged;
        /// <summary>
        /// 处理样式改变事件
        /// </summary>
        protected virtual void OnAppearanceChanged(object sender, EventArgs e)
        {
            // Unlike OnAppearanceChange, this forwards a caller-supplied sender and arguments, so
            // a derived class can re-raise the event under another source.
            if (AppearanceChanged != null)
            {
                AppearanceChanged(sender, e);
            }
        }
        /// <summary>
        /// Raised by each guarded setter with this instance as sender and EventArgs.Empty; being
        /// internal, other types in this assembly can also call it.
        /// </summary>
        internal void OnAppearanceChange()
        {
            if (AppearanceChanged != null)
            {
                AppearanceChanged(this, EventArgs.Empty);
            }
        }
    }
}

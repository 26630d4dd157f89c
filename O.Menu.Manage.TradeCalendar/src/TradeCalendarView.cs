/*
 * Hosts a TradeCalendarPanel that fills the whole menu control, and forwards RefreshData to it
 * before the base class handles the call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.Public;
using O.Menu.Manage.Common;
using DevExpress.XtraEditors;
using O.Common.GlobalContext;
using O.BizCommon.Cache;
using O.Common.Skin;

namespace O.Menu.Manage.TradeCalendar
{
    /// <summary>
    /// 交易明细日历的View层主控件
    /// </summary>
    public class TradeCalendarView : OMenuBase
    {
        /// <summary>
        /// 交易明细日历的显示界面
        /// </summary>
        private TradeCalendarPanel _view;

        /// <summary>
        /// 设计器组件
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 构造法
        /// </summary>
        public TradeCalendarView()
        {
            InitializeComponent();

            try
            {
                // Window redraw is locked only when a parent already exists, and the finally block
                // releases it on the same condition, even if building the panel throws.
                if (Parent != null)
                {
                    LockWindowUpdate(Parent.Handle);
                }

                _view = new TradeCalendarPanel();
                _view.Dock = DockStyle.Fill;
                Controls.Add(_view);
            }
            finally
            {
                if (Parent != null)
                {
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void RefreshData()
        {
            // The panel refreshes first, then base.RefreshData runs.
            _view.RefreshData();
            base.RefreshData();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }

        /// <summary>
        /// Win32 LockWindowUpdate blocks drawing in the given window; passing IntPtr.Zero, as the
        /// constructor's finally block does, releases the lock.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);
    }
}

/*
 * Settings dialog that moves the shared next-focus setting between its stored string form and a
 * radio list selection. OnLoad turns the stored 1-based string into a zero-based selection, and
 * the OK handler saves the shortcut key edits and writes the selection back.
 */
#region 引用命名空间
using System;
using System.Windows.Forms;
using O.Common.Public;
using O.BizControl.BaseControl;
using System.Globalization;

#endregion

namespace O.Menu.Trade.FixedIncome
{
    public partial class RepoDelayTradeParamForm : FlatForm
    {
        #region 私有字段
        private static RepoDelayTradeParamForm instance;
        #endregion

        #region 实例化
        /// <summary>
        /// 返回唯一实例
        /// </summary>
        public static RepoDelayTradeParamForm Instance
        {
            get
            {
                // The form is created on first access and the same object is returned afterwards.
                if (instance == null)
                {
                    instance = new RepoDelayTradeParamForm();
                }
                return instance;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public RepoDelayTradeParamForm()
        {
            InitializeComponent();
        }
        #endregion


        #region 窗体函数
        /// <summary>
        /// 窗体加载
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // 设计模式，直接跳出
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            // A stored "1" selects index 0, the first item, and "2" selects index 1.
            // NumberStyles.None rejects signs and spaces.
            this.rblstNextFocus.SelectedIndex = int.Parse(RepoDelayTradeParams.Intance.NextFocus, NumberStyles.None) - 1;
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.oShortCutKeySet.UpDateShortCutKey();
            // Index 0 is stored as "1". With nothing selected, -1 + 1 stores "0".
            RepoDelayTradeParams.Intance.NextFocus = (this.rblstNextFocus.SelectedIndex + 1).ToString();
        }
        #endregion

    }
}

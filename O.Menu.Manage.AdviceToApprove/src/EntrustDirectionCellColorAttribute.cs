/*
 * Colors a grid column's cells by an entrust-direction code. SetColumn hooks the view's
 * RowCellStyle event. For each cell of the column, the handler reads the code from the attributed
 * property or from a named sibling property. It looks the code up first in the spot cache and then
 * in the margin-trading cache to get a color name. Sentinel values, unmatched codes and exceptions
 * fall back to the regular font color.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.EquityCache;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Skin;
using System;
using System.Drawing;
using System.Reflection;

namespace O.Menu.Manage.AdviceToApprove
{
  /// <summary>
  /// 列外观特性
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class EntrustDirectionCellColorAttribute : ColumnAppearanceAttribute
  {
    /// <summary>
    /// 表格视图
    /// </summary>
    private OGridView _view;
    //根据其它属性转换获取颜色
    private string _propertyName = string.Empty;

    /// <summary>
    /// 构造函数
    /// </summary>
    public EntrustDirectionCellColorAttribute() { }


    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="propertyName">根据其它属性转换获取颜色</param>
    public EntrustDirectionCellColorAttribute(string propertyName)
    {
      // When this is set, cells are colored from this sibling property instead of from the
      // attributed one.
      _propertyName = propertyName;
    }

    #region 外观特性

    /// <summary>
    /// 设置列属性
    /// </summary>
    public override void SetColumn()
    {
      // Detaching first keeps the handler from being attached twice when SetColumn runs again.
      UnSetColumn();
      _view = Column.View as OGridView;
      if (_view == null)
      {
        return;
      }
      _view.RowCellStyle += RowCellStyle;
    }

    /// <summary>
    /// 行单元格样式发生变化时触发该事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
      // The event fires for every cell in the view, so cells of other columns are left alone.
      if (!EqualsColumn(e.Column)) return;

      Color repColor = OSkinManager.ColorAdapter.字体_常规;
      try
      {
        object row = e.Column.View.GetRow(e.RowHandle);
        if (row == null) return;

        ISpotCommBusinessCache spotColorCache = null;  //现货设置
        IRzrqCommonBusinessCache rzrqColorCache = null;  //融资融券设置

        object cellValue = null;
        if (!string.IsNullOrWhiteSpace(_propertyName))
        {
          // The name is resolved on the type that declares the attributed property; if no such
          // property exists, the cell gets the regular color.
          PropertyInfo pi = PropertyInfo.DeclaringType.GetProperty(_propertyName);
          if (pi == null)
          {
            e.Appearance.ForeColor = repColor;
            return;
          }
          cellValue = pi.GetValue(row, null);
        }
        else
        {
          cellValue = PropertyInfo.GetValue(row, null);
        }

        //特殊数值不设置颜色
        if (cellValue is double)
        {
          // NaN, the infinities and the double extremes keep the regular color, as do the float,
          // int and long minimums checked below.
          if (cellValue.Equals(double.NaN) || cellValue.Equals(double.NegativeInfinity) || cellValue.Equals(double.PositiveInfinity) || cellValue.Equals(double.MaxValue) || cellValue.Equals(double.MinValue))
          {
            e.Appearance.ForeColor = repColor;
            return;
          }
        }
        if (cellValue is float && (float)cellValue == float.MinValue)
        {
          e.Appearance.ForeColor = repColor;
          return;
        }
        if (cellValue is int && (int)cellValue == int.MinValue)
        {
          e.Appearance.ForeColor = repColor;
          return;
        }
        if (cellValue is long && (long)cellValue == long.MinValue)
        {
          e.Appearance.ForeColor = repColor;
          return;
        }

        //取代码值转换区分前缀
        if (cellValue != null)
        {
          decimal codeValue = 0;
          if (cellValue is string)
          {
            // A non-numeric string returns without setting a color; the finally block still sets
            // UseForeColor.
            if (!decimal.TryParse(cellValue.ToString(), out codeValue))
            {
              return;
            }
          }
          else
          {
            // Other types are converted numerically; if the conversion throws, the catch gives the
            // regular color.
            codeValue = (decimal)Convert.ChangeType(cellValue, typeof(decimal));
          }

          //衍生兼容处理
          if (codeValue == 32 || codeValue == 35)
          {
            // Codes 32 and 35 are looked up as 1, and 33 and 34 as 2, so they share those codes'
            // colors.
            codeValue = 1;
          }
          else if (codeValue == 33 || codeValue == 34)
          {
            codeValue = 2;
          }

          // A zero code skips the spot lookup and goes straight to the margin-trading cache.
          if (codeValue != 0)
          {
            spotColorCache = GContext.Get<IClientCacheReader>().SpotCommBusiness.Find(p => (decimal)p.EntrustDirection == codeValue);
          }

          // A matching spot entry wins; the margin-trading cache is read only when the spot lookup
          // finds nothing.
          if (spotColorCache != null && !spotColorCache.IsNull())  //获取成功
          {
            e.Appearance.ForeColor = getColor(spotColorCache.ForeColor);  //设置颜色
            return;
          }

          rzrqColorCache = GContext.Get<IClientCacheReader>().RzrqCommonBusiness.Find(p => (decimal)p.EntrustDirection == codeValue);

          if (rzrqColorCache != null && !rzrqColorCache.IsNull())  //获取成功
          {
            e.Appearance.ForeColor = getColor(rzrqColorCache.ForeColor);  //设置颜色
          }
          else
          {
            e.Appearance.ForeColor = OSkinManager.ColorAdapter.字体_常规;
          }
        }
      }
      catch (Exception)
      {
        e.Appearance.ForeColor = repColor;
      }
      finally
      {
        // This runs on every path inside the try, including early returns, so the grid applies
        // whatever ForeColor was set.
        e.Appearance.Options.UseForeColor = true;
      }
    }

    /// <summary>
    /// Parses the cached color name as a ColorSetEnum member; an unparseable name gives the regular
    /// font color.
    /// </summary>
    private System.Drawing.Color getColor(string colorEnum)
    {

      Color repColor = OSkinManager.ColorAdapter.字体_常规;
      OSkinManager.ColorSetEnum tempcolor;
      if (Enum.TryParse(colorEnum, out tempcolor))
      {
        repColor = OSkinManager.ColorAdapter.GetColorByEnums(tempcolor);  //设置颜色
      }

      return repColor;
    }

    /// <summary>
    /// 清除列属性
    /// </summary>
    public override void UnSetColumn()
    {
      // There is nothing to detach until SetColumn has found an OGridView.
      if (_view == null)
      {
        return;
      }
      _view.RowCellStyle -= RowCellStyle;
    }
    #endregion
  }
}

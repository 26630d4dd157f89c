/*
 * Applies fixed text options to a column's cell and header appearances. The cell gets both
 * alignments, hotkey prefix, trimming and word wrap, while the header gets only its two
 * alignments. SetColumn always overwrites these values and turns on UseTextOptions for both
 * appearances. It does so even when every argument is left at Default.
 */
using DevExpress.Utils;
using System;

namespace O.FundGroupCommon
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LayoutCellTextOptionAttribute : ColumnAppearanceAttribute
    {
        private HorzAlignment _hAlignment;
        private VertAlignment _vAlignment;
        private HorzAlignment _headhAlignment;
        private VertAlignment _headvAlignment;
        private HKeyPrefix _hotkeyPrefix;
        private Trimming _trimming;
        private WordWrap _wordWrap;

        /// <summary>
        /// Every parameter defaults to Default. An omitted argument therefore writes Default over
        /// whatever that option held before, rather than leaving it alone.
        /// </summary>
        public LayoutCellTextOptionAttribute(HorzAlignment cellHAlignment = HorzAlignment.Default, VertAlignment cellVAlignment = VertAlignment.Default, HorzAlignment headerHAlignment = HorzAlignment.Default, VertAlignment headerVAlignment = VertAlignment.Default, WordWrap wordWrap = WordWrap.Default, HKeyPrefix hotkeyPrefix = HKeyPrefix.Default, Trimming trimming = Trimming.Default)
        {
            _hAlignment = cellHAlignment;
            _vAlignment = cellVAlignment;
            _headhAlignment = headerHAlignment;
            _headvAlignment = headerVAlignment;
            _wordWrap = wordWrap;
            _hotkeyPrefix = hotkeyPrefix;
            _trimming = trimming;
        }

        public override void SetColumn()
        {
            Column.AppearanceCell.TextOptions.HAlignment = _hAlignment;
            Column.AppearanceCell.TextOptions.VAlignment = _vAlignment;
            Column.AppearanceCell.TextOptions.HotkeyPrefix = _hotkeyPrefix;
            Column.AppearanceCell.TextOptions.Trimming = _trimming;
            Column.AppearanceCell.TextOptions.WordWrap = _wordWrap;
            // UseTextOptions makes the appearance apply its TextOptions instead of inherited
            // settings.
            Column.AppearanceCell.Options.UseTextOptions = true;
            Column.AppearanceHeader.TextOptions.HAlignment = _headhAlignment;
            Column.AppearanceHeader.TextOptions.VAlignment = _headvAlignment;
            // The header flag is set separately, because cell and header have independent
            // appearances.
            Column.AppearanceHeader.Options.UseTextOptions = true;
        }
    }
}

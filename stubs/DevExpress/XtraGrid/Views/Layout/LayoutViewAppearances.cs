// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewAppearances (DevExpress): the
// appearances of a layout view's cards, captions, fields and background.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewAppearances : BaseViewAppearanceCollection
    {
        public LayoutViewAppearances(BaseView view)
            : base(view)
        {
            Card = new AppearanceObject();
            CardCaption = new AppearanceObject();
            FieldCaption = new AppearanceObject();
            FieldValue = new AppearanceObject();
            FieldEditingValue = new AppearanceObject();
            ViewBackground = new AppearanceObject();
            SelectedCardCaption = new AppearanceObject();
            HideSelectionCardCaption = new AppearanceObject();
            FocusedCardCaption = new AppearanceObject();
            SelectionFrame = new AppearanceObject();
        }

        public AppearanceObject Card { get; private set; }
        public AppearanceObject CardCaption { get; private set; }
        public AppearanceObject FieldCaption { get; private set; }
        public AppearanceObject FieldValue { get; private set; }
        public AppearanceObject FieldEditingValue { get; private set; }
        public AppearanceObject ViewBackground { get; private set; }
        public AppearanceObject SelectedCardCaption { get; private set; }
        public AppearanceObject HideSelectionCardCaption { get; private set; }
        public AppearanceObject FocusedCardCaption { get; private set; }
        public AppearanceObject SelectionFrame { get; private set; }
    }
}

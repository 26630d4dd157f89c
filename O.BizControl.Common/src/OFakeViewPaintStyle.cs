/*
 * Placeholder paint style holding a name and a factory delegate. Create builds a new real style
 * from the delegate on each call, while asking the placeholder itself for appearance defaults
 * throws InvalidOperationException, so the created style has to take its place before use.
 */
namespace O.BizControl.Common
{
    using DevExpress.XtraGrid.Registrator;
    using DevExpress.XtraGrid.Views.Base;
    using System;

    internal class OFakeViewPaintStyle : ViewPaintStyle
    {
        private OCreateViewPaintStyle creator;
        private string name;

        public OFakeViewPaintStyle(OCreateViewPaintStyle creator, string name)
        {
            this.creator = creator;
            this.name = name;
        }

        public ViewPaintStyle Create()
        {
            return this.creator();
        }

        public override DevExpress.Utils.AppearanceDefaultInfo[] GetAppearanceDefaultInfo(BaseView view)
        {
            throw new InvalidOperationException();
        }

        public override string Name
        {
            get
            {
                return this.name;
            }
        }
    }


}

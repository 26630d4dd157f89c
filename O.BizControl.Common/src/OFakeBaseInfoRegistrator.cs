/*
 * Placeholder grid registrator that carries only a view name and a factory delegate; Create calls
 * the delegate for a new real registrator on each call, and the empty RegisterViewPaintStyles
 * means the placeholder registers no paint styles itself.
 */
namespace O.BizControl.Common
{
    using DevExpress.XtraGrid.Registrator;

    internal class OFakeBaseInfoRegistrator : BaseInfoRegistrator
    {
        private OReateInfoRegistrator creator;
        private string name;

        public OFakeBaseInfoRegistrator(OReateInfoRegistrator creator, string name)
        {
            this.creator = creator;
            this.name = name;
        }

        public BaseInfoRegistrator Create()
        {
            return this.creator();
        }

        protected override void RegisterViewPaintStyles()
        {
        }

        public override string ViewName
        {
            get
            {
                return this.name;
            }
        }
    }


}

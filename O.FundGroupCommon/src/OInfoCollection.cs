/*
 * Defers building grid view registrators and paint styles until they are first used. Placeholder
 * objects carry only a name and a factory delegate. OInfoCollection's indexers spot a placeholder,
 * call its factory and store the real object in the underlying list in its place, so later lookups
 * get the real registrator.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;

namespace O.FundGroupCommon
{
    public delegate ViewPaintStyle OCreateViewPaintStyle();
    public delegate BaseInfoRegistrator OReateInfoRegistrator();
    /// <summary>
    /// Collection whose entries may be placeholders that are swapped for real registrators on
    /// access.
    /// </summary>
    public class OInfoCollection : InfoCollection
    {
        /// <summary>
        /// Builds the real registrator and overwrites the placeholder at the same index, so the
        /// factory runs once for each entry.
        /// </summary>
        private BaseInfoRegistrator CreateRegistrator(int index, OFakeBaseInfoRegistrator fake)
        {
            BaseInfoRegistrator result = fake.Create();
            base.List[index] = result;
            return result;
        }
        public override BaseInfoRegistrator this[int index]
        {
            get
            {
                BaseInfoRegistrator tempResult = base[index];
                if (tempResult is OFakeBaseInfoRegistrator)
                    tempResult = CreateRegistrator(index, tempResult as OFakeBaseInfoRegistrator);
                return tempResult;
            }
        }
        public override BaseInfoRegistrator this[string name]
        {
            get
            {
                BaseInfoRegistrator tempResult = base[name];
                if (tempResult is OFakeBaseInfoRegistrator)
                    tempResult = CreateRegistrator(base.List.IndexOf(tempResult), tempResult as OFakeBaseInfoRegistrator);
                return tempResult;
            }
        }
    }
    /// <summary>
    /// Stands in for a registrator until it is accessed; it reports the given name as its view name
    /// and registers no paint styles of its own.
    /// </summary>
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
            return creator();
        }
        protected override void RegisterViewPaintStyles()
        {
        }

        public override string ViewName
        {
            get { return name; }
        }
    }
    /// <summary>
    /// Stands in for a paint style; only its name and factory are usable, and asking it for
    /// appearance defaults throws, so it must be replaced before the view draws.
    /// </summary>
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
            return creator();
        }
        public override DevExpress.Utils.AppearanceDefaultInfo[] GetAppearanceDefaultInfo(BaseView view)
        {
            throw new InvalidOperationException();
        }

        public override string Name
        {
            get { return name; }
        }
    }
}

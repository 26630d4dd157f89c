/*
 * Registrator collection that swaps placeholder entries for real registrators when they are first
 * read. Both indexers check the stored entry; for an OFakeBaseInfoRegistrator, CreateRegistrator
 * calls its Create and writes the result back into the underlying list at the same index, so later
 * reads get the stored registrator and Create runs once per entry.
 */
namespace O.BizControl.Common
{
    using DevExpress.XtraGrid.Registrator;
    using System;
    using global::System.Collections;
    public class OInfoCollection : InfoCollection
    {
        private BaseInfoRegistrator CreateRegistrator(int index, OFakeBaseInfoRegistrator fake)
        {
            BaseInfoRegistrator registrator = fake.Create();
            base.List[index] = registrator;
            return registrator;
        }

        public override BaseInfoRegistrator this[int index]
        {
            get
            {
                BaseInfoRegistrator registrator = base[index];
                if (registrator is OFakeBaseInfoRegistrator)
                {
                    registrator = this.CreateRegistrator(index, registrator as OFakeBaseInfoRegistrator);
                }
                return registrator;
            }
        }

        public override BaseInfoRegistrator this[string name]
        {
            get
            {
                BaseInfoRegistrator registrator = base[name];
                if (registrator is OFakeBaseInfoRegistrator)
                {
                    // The name lookup gives the entry, and IndexOf finds its slot so the
                    // replacement lands where the placeholder was.
                    registrator = this.CreateRegistrator(base.List.IndexOf(registrator), registrator as OFakeBaseInfoRegistrator);
                }
                return registrator;
            }
        }
    }


}

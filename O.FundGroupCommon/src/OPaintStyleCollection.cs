/*
 * A paint-style collection that resolves OFakeViewPaintStyle placeholders on demand. When either
 * indexer meets one, it calls Create and stores the result at the same position in the underlying
 * list, so later lookups return the created style directly.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Registrator;

namespace O.FundGroupCommon
{
    public class OPaintStyleCollection : PaintStyleCollection
    {
        public OPaintStyleCollection(BaseInfoRegistrator owner)
            : base(owner)
        { 
         
        }

        private ViewPaintStyle CreateRegistrator(int index, OFakeViewPaintStyle fake) { 
            ViewPaintStyle temp = fake.Create();
            // Writing the result back means Create runs only on the first lookup of that entry.
            this.List[index] = temp;
            return temp;
        }

        /// <summary>
        /// Declared with new, not override, so this indexer runs only when called through an
        /// OPaintStyleCollection reference; the string indexer below also runs through a base-typed
        /// reference.
        /// </summary>
        public new virtual ViewPaintStyle this[int index]
        {
            get
            {
                ViewPaintStyle vps = base[index];
                if(vps is OFakeViewPaintStyle)
                {
                    vps = CreateRegistrator(index, vps as OFakeViewPaintStyle);
                }
                return vps;
            }
        }

        public override ViewPaintStyle this[string name]
        {
            get
            {
                ViewPaintStyle vps = base[name];
                if (vps is OFakeViewPaintStyle)
                {
                    // The base lookup is by name, so the position is found with IndexOf.
                    vps = CreateRegistrator(this.List.IndexOf(vps), vps as OFakeViewPaintStyle);
                }
                return vps;
            }
        }
    }
}

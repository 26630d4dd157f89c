// Stand-in for DevExpress.XtraBars.Bar: a row of item links, shown as a ToolStrip. The strip is
// built from the links (their captions, images, tips and colours) each time the form shows it.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        private readonly List<BarItemLink> _itemLinks = new List<BarItemLink>();
        private bool _visible = true;

        public Bar(BarManager manager, string barName)
        {
            Manager = manager;
            BarName = barName;
            Appearance = new AppearanceObject();
            Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
            manager.Bars.Add(this);
        }

        public BarManager Manager { get; private set; }
        public string BarName { get; set; }
        public AppearanceObject Appearance { get; private set; }

        public IList<BarItemLink> ItemLinks
        {
            get { return _itemLinks.AsReadOnly(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                Strip.Visible = value;
            }
        }

        /// <summary>The ToolStrip that shows the bar.</summary>
        internal ToolStrip Strip { get; private set; }

        public BarItemLink AddItem(BarItem item)
        {
            var link = new BarItemLink(this, item);
            _itemLinks.Add(link);
            return link;
        }

        /// <summary>Puts the item in front of the given link (at the end when the link is not on the bar).</summary>
        public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item)
        {
            var link = new BarItemLink(this, item);
            int index = _itemLinks.IndexOf(beforeLink);
            _itemLinks.Insert(index < 0 ? _itemLinks.Count : index, link);
            return link;
        }

        public void RemoveLink(BarItemLink link)
        {
            _itemLinks.Remove(link);
        }

        /// <summary>Builds the strip from the links: one button a visible link.</summary>
        internal void Sync()
        {
            Strip.Items.Clear();
            if (!Appearance.BackColor.IsEmpty) Strip.BackColor = Appearance.BackColor;
            var images = Manager.Images as ImageCollection;
            foreach (var link in _itemLinks)
            {
                if (!link.Visible) continue;
                var item = link.Item;
                var button = new ToolStripButton(item.Caption)
                {
                    ToolTipText = item.Description,
                    DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                    Tag = link,
                };
                if (images != null && item.ImageIndex >= 0 && item.ImageIndex < images.Images.Count)
                    button.Image = images.Images[item.ImageIndex];
                if (!item.Appearance.BackColor.IsEmpty) button.BackColor = item.Appearance.BackColor;
                // Sized from the caption's measured width: Mono's own sizing leaves CJK captions short.
                using (var bitmap = new Bitmap(1, 1))
                using (var g = Graphics.FromImage(bitmap))
                {
                    button.AutoSize = false;
                    button.Size = new Size((int)g.MeasureString(item.Caption ?? "", Strip.Font).Width + (button.Image != null ? 28 : 12), 22);
                }
                button.Click += (s, e) => link.Item.OnClick(link);
                Strip.Items.Add(button);
            }
            Strip.Visible = _visible;
        }
    }
}

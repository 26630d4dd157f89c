// Stand-in for DevExpress.Utils.ImageCollection: a list of images that bar items show by index.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection
    {
        public ImageCollection()
        {
            Images = new List<Image>();
        }

        public List<Image> Images { get; private set; }
    }
}

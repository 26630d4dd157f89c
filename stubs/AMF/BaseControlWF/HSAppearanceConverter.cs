// Stand-in for AMF.BaseControlWF.HSAppearanceConverter (AMF host framework): shows an appearance
// object's properties as expandable in a property grid.
using System.ComponentModel;

namespace AMF.BaseControlWF
{
    public class HSAppearanceConverter : ExpandableObjectConverter
    {
    }
}

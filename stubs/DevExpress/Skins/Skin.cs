// Stand-in for DevExpress.Skins.Skin (DevExpress): a skin's elements by name, each made on first use.
using System.Collections.Generic;

namespace DevExpress.Skins
{
    public class Skin
    {
        private readonly Dictionary<string, SkinElement> _elements = new Dictionary<string, SkinElement>();

        public SkinElement this[string name]
        {
            get
            {
                SkinElement element;
                if (!_elements.TryGetValue(name, out element)) _elements[name] = element = new SkinElement(name);
                return element;
            }
        }
    }
}

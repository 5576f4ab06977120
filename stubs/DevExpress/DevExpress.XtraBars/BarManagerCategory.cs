// Stand-in for DevExpress.XtraBars.BarManagerCategory: a named group of bar items for customisation.
using System;

namespace DevExpress.XtraBars
{
    public class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid)
        {
            Name = name;
            Guid = guid;
        }

        public string Name { get; set; }
        public Guid Guid { get; private set; }
    }
}

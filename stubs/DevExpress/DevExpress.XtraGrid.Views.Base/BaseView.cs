// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView: a view of a grid control's data.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Stand-in for DevExpress.XtraLayout.LayoutControlItem: a layout cell that holds one control.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : LayoutItem, IBindableComponent
    {
        public Control Control { get; set; }
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
        public ContentAlignment ControlAlignment { get; set; }
        public bool TrimClientAreaToControl { get; set; }
        public int ImageToTextDistance { get; set; } = 5;
        public bool FillControlToClientArea { get; set; } = true;
        public TextAlignModeItem TextAlignMode { get; set; }

        private bool _contentVisible = true;

        /// <summary>Whether the cell's control shows.</summary>
        public bool ContentVisible
        {
            get => _contentVisible;
            set { _contentVisible = value; if (Control != null) Control.Visible = value; }
        }

        /// <summary>The caption image (the same as ImageOptions.Image).</summary>
        public Image Image
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        private ControlBindingsCollection _dataBindings;

        /// <summary>Bindings of the item's properties (its Text) to data; bound in a context of the item's own.</summary>
        public ControlBindingsCollection DataBindings => _dataBindings ?? (_dataBindings = new ControlBindingsCollection(this));
        public BindingContext BindingContext { get; set; } = new BindingContext();
    }
}

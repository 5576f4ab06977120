// Stand-in for DevExpress.XtraLayout.BaseLayoutItem: a cell of a layout, placed at Location with
// Size in the layout control, with an optional caption (Text) on one side of its content.
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        private string _text;
        /// <summary>The caption; its layout control draws a new one at once.</summary>
        public string Text { get => _text; set { _text = value; Owner?.Invalidate(); } }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public Point Location { get; set; }
        public Size Size { get; set; }
        private Size _minSize;

        /// <summary>
        /// A minimum above the maximum raises the maximum; an item narrower than a new minimum
        /// takes it within its group (LayoutGroup.Widen).
        /// </summary>
        public Size MinSize
        {
            get => _minSize;
            set
            {
                _minSize = value;
                if (MaxSize.Width > 0 && MaxSize.Width < value.Width) MaxSize = new Size(value.Width, MaxSize.Height);
                if (MaxSize.Height > 0 && MaxSize.Height < value.Height) MaxSize = new Size(MaxSize.Width, value.Height);
                if (Size.Width > 0 && Size.Width < value.Width) Parent?.Widen(this, value.Width);
            }
        }

        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        /// <summary>
        /// Never hides the cell's control (and those of a group's cells).
        /// </summary>
        public LayoutVisibility Visibility { get; set; }
        public LayoutGroup Parent { get; set; }

        private LayoutControl _owner;

        /// <summary>The layout control the item is in: its own, else its group's.</summary>
        public LayoutControl Owner
        {
            get => _owner ?? Parent?.Owner;
            set => _owner = value;
        }

        public int Width => Size.Width;
        public int Height => Size.Height;

        /// <summary>Whether the item shows at run time.</summary>
        public bool Visible => Visibility == LayoutVisibility.Always || Visibility == LayoutVisibility.OnlyInRuntime;

        public Rectangle Bounds => new Rectangle(Location, Size);

        public void BeginInit() { }
        public virtual void EndInit() { }
    }
}

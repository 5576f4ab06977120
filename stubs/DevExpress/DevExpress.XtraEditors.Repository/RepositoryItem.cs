// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem: the settings of an editor.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string Name { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    

        /// <summary>Raised by an editor made from these settings when its value changes; the sender is the editor.</summary>
        public event System.EventHandler EditValueChanged;
    }
}

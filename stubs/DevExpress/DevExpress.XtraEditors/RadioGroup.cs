// Stand-in for DevExpress.XtraEditors.RadioGroup: a panel of radio buttons whose Properties hold its look.
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel
    {
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
    }
}

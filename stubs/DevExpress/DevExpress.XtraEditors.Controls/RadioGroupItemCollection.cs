// Stand-in for DevExpress.XtraEditors.Controls.RadioGroupItemCollection: the choices of a radio group.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
    }
}

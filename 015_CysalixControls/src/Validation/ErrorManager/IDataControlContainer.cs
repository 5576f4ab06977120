using System.Windows.Forms;

namespace Cysalix.Controls.Validation.ErrorManager
{
    /// <summary>
    /// A container of data-bound controls that names each control for the errors list.
    /// </summary>
    public interface IDataControlContainer
    {
        string GetControlLabel(Control control);
    }
}

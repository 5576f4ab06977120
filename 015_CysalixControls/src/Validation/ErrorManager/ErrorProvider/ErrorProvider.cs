using System.ComponentModel;

namespace Cysalix.Controls.Validation.ErrorManager.ErrorProvider
{
    /// <summary>
    /// Shows an error icon beside each control bound to DataSource whose bound object reports an
    /// error (IDataErrorInfo) for the bound property.
    /// </summary>
    public class ErrorProvider : System.Windows.Forms.ErrorProvider
    {
        public ErrorProvider()
        {
        }

        public ErrorProvider(IContainer container)
            : base(container)
        {
        }
    }
}

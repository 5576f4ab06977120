/*
 * Declares a read-only contract: implementers expose three string properties, each with only a
 * getter.
 */
using System.Data.SqlClient;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Cysalix.Data.ComboBox.Data
{
    public interface IComboBoxRowItem
    {
        string CollectionName { get; }

        string ParentFormName { get; }

        string Value { get; }
    }
}

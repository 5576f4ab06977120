/*
 * Builds a selection form with one option per given provider type, in enumeration order, and
 * returns the provider whose option the user chose.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common;
using Lorleno.Common.Component.UIControls.SelectionForm;

namespace Lorleno.Client.MyPredictor.Views.Integration
{
    public class IntegrationHelper : SelectionFormHelper
    {
        public const string DEFAULT_TITLE = "Integration";

        private readonly Dictionary<int, IntegrationProviderType> _types;
        public IntegrationHelper(IEnumerable<IntegrationProviderType> types) : base(DEFAULT_TITLE, new SelectionFormView())
        {
            _types = new Dictionary<int, IntegrationProviderType>();
            int i = 0;
            foreach (var type in types)
            {
                // Each key is the provider's insertion index. For example, the third provider gets
                // key 2 and becomes the third option, so SelectedIndex maps back to that provider.
                _types.Add(i, type);
                _control.AddOption(IntegrationProviderType.GetIcon(type), type.Name);
                i++;
            }
        }

        public IntegrationProviderType Result
        {
            get { return _types[SelectedIndex]; }
        }


    }
}

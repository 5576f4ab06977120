/*
 * A selectable row for an MCDM model: the constructor copies the model's simulation name, asset
 * category and Oid, and the row starts unchecked. UniqueName stays null until SetUniqueName is
 * called. Only IsChecked can change after construction, and it goes through the base class's
 * SetValue.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor;
using Lorleno.Common.Component.UIControls.GridViewHelper;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView
{
    public class GroupRecordDisplay : BaseBusinessObject, IMultiSelelctRecord
    {
        /// <summary>
        /// The IsChecked constant names the property, so the string passed to SetValue matches the
        /// property it changes.
        /// </summary>
        public struct Properties
        {
            public const string IsChecked = "IsChecked";
        }
        private bool _isChecke;

        public GroupRecordDisplay(IMcdmModel model)
        {
            SimulationName = model.ShortDescription;
            SimulationName = model.SimulationName;
            AssetCategory = model.AssetCategory;
            McdmOid = model.Oid;

            IsChecked = false;
        }

        public System.Guid McdmOid { get; private set; }
        public string UniqueName { get; private set; }
        public string SimulationName { get; private set; }
        public string AssetCategory { get; private set; }

        public void SetUniqueName(string name)
        {
            UniqueName = name;
        }

        public bool IsChecked
        {
            get { return _isChecke; }
            set
            {
                // SetValue receives the backing field by reference together with the property
                // name, so the base class both stores the value and knows which property changed.
                SetValue(ref _isChecke, value, GroupRecordDisplay.Properties.IsChecked);
            }
        }
    }
}

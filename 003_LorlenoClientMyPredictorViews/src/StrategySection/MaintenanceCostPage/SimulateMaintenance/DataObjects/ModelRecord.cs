/*
 * Wraps a model as a source record, with the model's short description as the display name and
 * string form, the model itself as the root, and tooltip info built on each read.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.ToolTip;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance.DataObjects
{
    public class ModelRecord : IModelSourceRecord
    {
        IModel _model;

        public ModelRecord(IModel model)
        {
            _model = model;
        }

        public SectionToolTipInfo ToolTipInfo
        {
            get
            {
                if (_model != null)
                    return new SectionToolTipInfo(_model);
                // With no model, the tooltip info is built from two null arguments instead of from
                // the model.
                return new SectionToolTipInfo(null, null);
            }
        }

        public string Name
        {
            get { return _model.ShortDescription; }
        }

        public IModel Root
        {
            get { return _model; }
        }

        public override string ToString()
        {
            // The display text is the model's short description, read through Name.
            return Name;
        }
    }
}

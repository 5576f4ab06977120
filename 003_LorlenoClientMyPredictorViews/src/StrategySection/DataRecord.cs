using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.ToolTip;

namespace Lorleno.Client.MyPredictor.Views.StrategySection
{
    /// <summary>
    /// A data set of the template as a source for the populate-budget, simulate-maintenance and
    /// simulate-user dialogs; each dialog names the same source record under its own interface.
    /// </summary>
    public class DataRecord : BudgetPage.PopulateBudget.ISourceRecord,
        MaintenanceCostPage.SimulateMaintenance.ISourceRecord, UserCostPage.SimulateUser.ISourceRecord
    {
        IData _data;

        public DataRecord(IData data)
        {
            _data = data;
        }

        public SectionToolTipInfo ToolTipInfo
        {
            get
            {
                if (_data != null)
                    return new SectionToolTipInfo(_data);
                return new SectionToolTipInfo(null, null);
            }
        }

        public string Name
        {
            get { return _data.ShortDescription; }
        }

        public IData Root
        {
            get { return _data; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}

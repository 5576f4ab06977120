using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.PopulateBudget
{
    /// <summary>
    /// Picks the data set whose network the budget is filled or checked from, for the strategy of
    /// the IPopulateBudgetDS given to LoadData.
    /// </summary>
    public partial class PopulateBudget : BaseUserControl
    {
        public PopulateBudget()
        {
            InitializeComponent();
        }

        public IPopulateBudgetDS DataStore
        {
            get { return (IPopulateBudgetDS)SectionData; }
        }

        /// <summary>
        /// The chosen data set; null while none is chosen.
        /// </summary>
        public IData Data
        {
            get
            {
                var record = comboBoxEditData.SelectedItem as ISourceRecord;
                return record == null ? null : record.Root;
            }
        }

        protected override void doLoadData()
        {
            comboBoxEditData.Properties.Items.Clear();
            comboBoxEditData.Properties.Items.AddRange(DataStore.DataRecords.Cast<object>().ToArray());
            if (comboBoxEditData.Properties.Items.Count > 0)
                comboBoxEditData.SelectedIndex = 0;
        }
    }
}

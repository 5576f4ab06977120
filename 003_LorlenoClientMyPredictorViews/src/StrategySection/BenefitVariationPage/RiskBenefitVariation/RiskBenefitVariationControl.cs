/*
 * Lets the user edit a grid of risk benefit variation records held by the section's model.
 * doLoadData binds the model's records to the grid, and doInitView sorts the rows by the hierarchy
 * column. Add asks the model to create a record, with a cap of 25. Remove deletes the focused
 * row's record. After loading, adding and removing, Remove is enabled only while the grid shows
 * rows.
 */
using System;
using System.Linq;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using DevExpress.Data;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.RiskBenefitVariation
{
    public partial class RiskBenefitVariationControl : BaseUserControl
    {
        public RiskBenefitVariationControl()
        {
            InitializeComponent();

            UtilView.FormatP(repositoryItemSpinEdit_Variation, 0);

            simpleButton1_Add.Click += simpleButton1_Add_Click;
        }

        protected override void doLoadData()
        {
            base.doLoadData();

            bindingSourceGridControlRiskBV.LoadData(DataStore.RiskBenefitVariationRecords);

            EnableDisableRemoveButton();
        }
        protected override void doInitView()
        {
            base.doInitView();
    
            gridView1.SortInfo.Clear();
            gridView1.SortInfo.Add(col_hierarchy, ColumnSortOrder.Ascending);
        }

        /// <summary>
        /// Every model access goes through this cast of SectionData, so the section must hold a
        /// RiskBenefitVariationModel; any other type throws InvalidCastException.
        /// </summary>
        private RiskBenefitVariationModel DataStore { get { return (RiskBenefitVariationModel)SectionData; } }

        /// <summary>
        /// Event handler: add button click
        /// </summary>
        void simpleButton1_Add_Click(object sender, EventArgs e)
        {
            // A null record list skips the cap check and still creates a record. With 25 records
            // already present, the message shows and nothing is added.
            if (DataStore.RiskBenefitVariationRecords != null && DataStore.RiskBenefitVariationRecords.Count() >= 25)
            {
                GlobalMessageBox.Show(string.Format("A maximum of {0} risk benefit variation records allowed.", 25));
                return;
            }
        
            DataStore.CreateRiskBenefitVariationRecord();

            EnableDisableRemoveButton();
        }

        /// <summary>
        /// Event handler: remove button click
        /// </summary>
        void simpleButton2_Remove_Click(object sender, EventArgs e)
        {
            // With no focused row the cast yields null, so nothing is removed.
            RiskBenefitVariationRecord record = gridView1.GetFocusedRow() as RiskBenefitVariationRecord;
            if (record != null)
            {
                DataStore.RemoveRiskBenefitVariationRecord(record);

                EnableDisableRemoveButton();
            }
        }
        /// <summary>
        /// Manage disabling of the remove button.
        /// </summary>
        private void EnableDisableRemoveButton()
        {
            if (gridView1.RowCount == 0)
            {
                this.simpleButton2_Remove.Enabled = false;
            }
            else
            {
                if (simpleButton2_Remove.Enabled == false)
                {
                    this.simpleButton2_Remove.Enabled = true;
                }
            }
        }
    }
}

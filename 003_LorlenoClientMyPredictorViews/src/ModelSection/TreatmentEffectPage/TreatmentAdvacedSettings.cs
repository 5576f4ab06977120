using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage
{
    /// <summary>
    /// The advanced settings of one treatment, shown in PostTreatmentEffectHelper's dialog: the level
    /// each treatment filter takes after the treatment, the degradation profile each service takes,
    /// and the life cycle and unit cost variations.
    /// </summary>
    [Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
    public partial class TreatmentAdvacedSettings : BaseSection
    {
        private const string Unchanged = "Unchanged";

        private PostTreatmenteffectsPresenter _presenter;

        public TreatmentAdvacedSettings()
        {
            InitializeComponent();
        }

        [CreateNew]
        public PostTreatmenteffectsPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            var data = _presenter.DataStore;
            gridControlFilters.DataSource = data.TreatmentFilters.ToList();
            gridControlServices.DataSource = data.Services.ToList();

            // "Unchanged" first, then each variation by its unique name.
            loadVariations(comboBoxEditLCV, data.LifeCycleVariations.Select(v => v.UniqueName), data.Treatment.LifeCycleVariation?.UniqueName);
            loadVariations(comboBoxEditUCV, data.UnitCostVariations.Select(v => v.UniqueName), data.Treatment.UnitCostVariation?.UniqueName);
        }

        private static void loadVariations(DevExpress.XtraEditors.ComboBoxEdit comboBox, IEnumerable<string> names, string current)
        {
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.Add(Unchanged);
            comboBox.Properties.Items.AddRange(names.ToArray());
            comboBox.EditValue = current ?? Unchanged;
        }

        /// <summary>
        /// Writes the settings into the treatment; called once the dialog closed with OK.
        /// </summary>
        public void SaveData()
        {
            _presenter.LifeCycleVarationName = comboBoxEditLCV.Text;
            _presenter.UnitCostVarationName = comboBoxEditUCV.Text;
            _presenter.SaveData();
        }

        /// <summary>
        /// A post score reads -2 for unchanged, -1 for na and L1, L2... from 0 up (as the effect
        /// export writes it).
        /// </summary>
        private void gridViewFilters_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colFilter && e.Value is TypeRecord)
                e.DisplayText = ((TypeRecord)e.Value).Name;
            else if (e.Column == colPostScore && e.Value is int)
            {
                var score = (int)e.Value;
                e.DisplayText = score == PostTreatmentEffectRecord.UnChangedScore ? Unchanged : score == -1 ? "na" : "L" + (score + 1);
            }
        }

        private void gridViewServices_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colService && e.Value is ServiceRecord)
                e.DisplayText = ((ServiceRecord)e.Value).Name;
            else if (e.Column == colProfile && e.Value is IDegradationProfileItemRecord)
                e.DisplayText = ((IDegradationProfileItemRecord)e.Value).DisplayName;
        }
    }
}

/*
 * Builds the strategy section as a fixed sequence of pages and gives each page a data object built
 * around the same strategy held as section data. OnViewSet creates the pages in display order,
 * adding the environmental cost page only under the licence check and the benefit variation page
 * only in ITSM mode. LoadSectionData then picks a page by its type and loads it with the matching
 * wrapper; any other section goes to the base loader. The settings page's data object raises an
 * event that marks the budget page dirty, through the budget page reference kept during setup.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage;
using Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage;
using Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage;
using Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage;
using Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage;
using Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage;
using Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage;
using Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.DataObjects;
using Lorleno.Common.Component.Sections;
using Lorleno.Infrastructure.Interface.Constants;

namespace Lorleno.Client.MyPredictor.Views.StrategySection;

public class StrategySectionPresenter : RootSectionPresenter<IStrategySection>
{
  /// <summary>
  /// Assigned in OnViewSet and read only by the dirty handler, so that handler relies on OnViewSet
  /// having already run.
  /// </summary>
  private ISection strategyBudgetPage;

  /// <summary>
  /// Plain cast of the base section data; if the section data is not a strategy, this throws
  /// InvalidCastException.
  /// </summary>
  private Lorleno.Client.BusinessEntity.Interfaces.Core.IStrategy DataStore => (Lorleno.Client.BusinessEntity.Interfaces.Core.IStrategy) this.SectionData;

  protected override void OnViewSet()
  {
    base.OnViewSet();
    // Runs before any page is created and before the environmental licence check below.
    this.ReadLicenceFeatures();
    // Pages appear in the order they are added here; each title goes into a SectionDesc whose
    // second argument is empty.
    ISection section2 = this.WorkItem.SmartParts.AddNew<Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage.StrategySettingPage>();
    section2.SectionDesc = (ISectionDesc) new SectionDesc("Strategy Setup", "");
    this.View.AddPageToView(section2);
    ISection section3 = this.WorkItem.SmartParts.AddNew<Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.TreatmentUnitCostPage>();
    section3.SectionDesc = (ISectionDesc) new SectionDesc("Treatment Unit Cost", "");
    this.View.AddPageToView(section3);
    // Without the licence, no environmental cost page is created, and the Treatment Unit Cost page
    // is followed directly by Maintenance Cost.
    if (this.HasEnvironmentalParamLicense)
    {
      ISection section4 = this.WorkItem.SmartParts.AddNew<Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage.SustainabilityCostPage>();
      section4.SectionDesc = (ISectionDesc) new SectionDesc("Environmental Cost", "");
      this.View.AddPageToView(section4);
    }
    ISection section5 = this.WorkItem.SmartParts.AddNew<Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.MaintenanceCostPage>();
    section5.SectionDesc = (ISectionDesc) new SectionDesc("Maintenance Cost", "");
    this.View.AddPageToView(section5);
    ISection section6 = this.WorkItem.SmartParts.AddNew<Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage.OperationalCostPage>();
    section6.SectionDesc = (ISectionDesc) new SectionDesc("Operational Cost", "");
    this.View.AddPageToView(section6);
    ISection section7 = this.WorkItem.SmartParts.AddNew<Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.UserCostPage>();
    section7.SectionDesc = (ISectionDesc) new SectionDesc("User Cost", "");
    this.View.AddPageToView(section7);
    ISection section8 = this.WorkItem.SmartParts.AddNew<Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.BudgetPage>();
    section8.SectionDesc = (ISectionDesc) new SectionDesc("Budget", "");
    this.View.AddPageToView(section8);
    // Kept so that a change on the settings page can flag the budget page dirty.
    this.strategyBudgetPage = section8;
    // Outside ITSM mode setup ends here, so the benefit variation page exists, as the last page,
    // only in ITSM mode.
    if (this.ProductMode != ProductMode.ITSM)
      return;
    ISection section9 = this.WorkItem.SmartParts.AddNew<Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.BenefitVariationPage>();
    section9.SectionDesc = (ISectionDesc) new SectionDesc("Benefit Variation", "");
    this.View.AddPageToView(section9);
  }

  public override void LoadSectionData(ISection section)
  {
    // Each branch below gets a new wrapper around this same strategy object.
    Lorleno.Client.BusinessEntity.Interfaces.Core.IStrategy dataStore = this.DataStore;
    if (section is Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage.StrategySettingPage)
    {
      StrategySettingPageDS dataObj = new StrategySettingPageDS(dataStore);
      // A new data object and subscription are made on every load of the settings page, so the
      // handler is attached to each new object.
      dataObj.OnCreateDirtyPage += new EventHandler(this.onCreateDirtyPage_DsSettingPage);
      section.LoadData((object) dataObj);
    }
    else if (section is Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.TreatmentUnitCostPage)
    {
      TreatmentUnitCostPageModel dataObj = new TreatmentUnitCostPageModel(dataStore);
      section.LoadData((object) dataObj);
    }
    else if (section is Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.MaintenanceCostPage)
    {
      MaintenanceCostPageDS dataObj = new MaintenanceCostPageDS(dataStore);
      section.LoadData((object) dataObj);
    }
    else if (this.HasEnvironmentalParamLicense && section is Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage.SustainabilityCostPage)
    {
      SustainabilityCostPageDS dataObj = new SustainabilityCostPageDS(dataStore);
      section.LoadData((object) dataObj);
    }
    else if (section is Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage.OperationalCostPage)
    {
      OperationalCostPageDS dataObj = new OperationalCostPageDS(dataStore);
      section.LoadData((object) dataObj);
    }
    else if (section is Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.UserCostPage)
    {
      UserCostPageDS dataObj = new UserCostPageDS(dataStore);
      section.LoadData((object) dataObj);
    }
    else if (section is Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.BudgetPage)
    {
      BudgetPageDS dataObj = new BudgetPageDS(dataStore);
      section.LoadData((object) dataObj);
    }
    else if (section is Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.BenefitVariationPage)
    {
      // Outside ITSM mode this page receives no data and the base loader is skipped.
      if (this.ProductMode != ProductMode.ITSM)
        return;
      BenefitVariationPageViewModel dataObj = new BenefitVariationPageViewModel(dataStore);
      section.LoadData((object) dataObj);
    }
    else
      base.LoadSectionData(section);
  }

  private void onCreateDirtyPage_DsSettingPage(object sender, EventArgs e)
  {
    // Adds the Dirty state to the budget page each time the settings data object raises
    // OnCreateDirtyPage.
    this.strategyBudgetPage.AddSectionState(SectionState.Dirty);
  }
}

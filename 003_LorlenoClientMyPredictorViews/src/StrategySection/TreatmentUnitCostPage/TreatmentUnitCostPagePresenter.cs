/*
 * Presents the treatment unit cost page, building breadcrumb strings for a treatment or treatment
 * variation, opening the cost variation import wizard, and applying imported rows of cost and
 * apply-rate text to the page's treatment records. Import and UpdateUnitCostRecords both work on
 * DataStore.TreatmentRecords, and the wizard is loaded from those records before its dialog is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard;
using Lorleno.Common.DataStructure;
using Lorleno.Common.Extension;
namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage
{
    public class TreatmentUnitCostPagePresenter : BaseSectionPresenter<ITreatmentUnitCostPage>
    {
     
        #region Properties

        public TreatmentUnitCostPageModel DataStore
        {
            get { return (TreatmentUnitCostPageModel)SectionData; }
        }

        #endregion


        public List<string> GetNevigationString(TreatmentRecord obj1)
        {
            // A null treatment gives a list holding one empty string rather than an empty list.
            string treatmentName = obj1 == null ? String.Empty : obj1.Name;

            return new List<string>
            {
                treatmentName
            };
            }


        public List<string> GetNevigationString(TreatmentRecord obj1,BaseTreatmentVariationRecord obj2)
        {
            // Any variation that is not a TreatmentVariationRecord, including null, yields the
            // fixed message instead of names.
            if (obj2 == null||!(obj2 is TreatmentVariationRecord))
            {
                return  new List<string>
                {"No variance applied."};
            }

            string treatmentName = obj1 == null ? String.Empty : obj1.Name;
            string variationName = obj2 == null ? String.Empty : obj2.Name;

            return new List<string>
            {
                treatmentName,variationName
            };
        }

        public void Import()
        {
            TreatmentUnitCostVariationWizard wizard = WorkItem.SmartParts.AddNew<TreatmentUnitCostVariationWizard>();
            wizard.LoadData(DataStore.TreatmentRecords);
               
            ImportTreatmentUnitCostVariationHelper helper = new ImportTreatmentUnitCostVariationHelper(wizard);

            helper.Show();
        }

        /// <summary>
        /// Update treatment unit cost from list. With format treaments,unit cost, percentage
        /// </summary>
        public void UpdateUnitCostRecords(IEnumerable<StringGroupList> unitCostRecords)
        {
            
            if (unitCostRecords == null || !unitCostRecords.Any())
                return;

            // Keys are lower-cased treatment names, so matching ignores case; ToDictionary throws
            // if two treatments share a name after lower-casing.
            var records = DataStore.TreatmentRecords.ToDictionary(t => t.Name.ToLowerInvariant());
            foreach (var stringGroupList in unitCostRecords)
            {
                // Rows need at least three values (name, cost, apply rate) and a non-blank name;
                // any other row is skipped without error.
                if (stringGroupList == null || stringGroupList.Values==null||stringGroupList.Values.Length < 3 || String.IsNullOrWhiteSpace(stringGroupList.Values[0]))
                {
                    continue;
                }
               
                // The incoming name is trimmed as well as lower-cased, while the stored keys are
                // only lower-cased.
                string key = stringGroupList.Values[0].ToLowerInvariant().Trim();
                if (!records.ContainsKey(key))
                {
                    continue;
                }
                var record = records[key];
                //update cost
                double costValue;
                // Cost is updated only when the second value parses; an unparsable cost still lets
                // the apply rate be processed.
                if (!String.IsNullOrWhiteSpace(stringGroupList.Values[1]) &&stringGroupList.Values[1].ToDouble(out costValue))
                {
                    record.Cost = costValue;
                }
                //update application
                if (String.IsNullOrWhiteSpace(stringGroupList.Values[2]))
                {
                    continue;
                }

                double apply;
                // A value with a percent sign is read as a whole percentage: "45%" gives ApplyRate
                // 45, "150%" is capped to 100, and "12.7%" truncates to 12.
                if (stringGroupList.Values[2].Contains("%"))
                {
                    if (double.TryParse(stringGroupList.Values[2].Trim('%'), out apply))
                    {
                        if ((int)apply > 100)
                        {
                            apply = 100;
                        }
                        record.ApplyRate = (int)apply;
                    }
                }
                else
                {
                    if (!double.TryParse(stringGroupList.Values[2], out apply))
                    {
                        continue;
                    }

                    // Without a percent sign the value is a fraction of one: "0.5" gives 50, and
                    // "2" is capped at 1, giving 100.
                    if (apply > 1)
                    {
                        apply = 1;
                    }
                    record.ApplyRate = (int)(apply * 100);
                }
            }
        }


    }
}

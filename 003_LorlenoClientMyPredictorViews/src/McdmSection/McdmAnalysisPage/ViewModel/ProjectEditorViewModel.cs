/*
 * Builds an editable copy of one MCDM project for an edit form, together with the model's
 * treatments as choices. One constructor copies an existing project record. The other starts a new
 * project with blank text, no treatment, year 1, zero cost and an empty Oid. The properties are
 * plain auto-properties, so edits stay in this object and change neither the project nor the model
 * until another component copies them back.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Helper;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class ProjectEditorViewModel : BaseBusinessObject
    {
        public new struct Properties
        {
            public const string ProjectName = "ProjectName";
            public const string UniqueAssetId = "UniqueAssetId";
            public const string AssetName = "AssetName";
            public const string Treatment = "Treatment";
            public const string Year = "Year";
            public const string TreatmentCost = "TreatmentCost";
        }

        #region Properties
        public Guid Oid { get; set; }
        public string ProjectName { get; set; }
        public string UniqueAssetId { get; set; }
        public string AssetName { get; set; }
        public IMcdmTreatmentIdentity Treatment { get; set; }
        public int Year { get; set; }
        public double TreatmentCost { get; set; }

        public BindingList<TreatmentDisplayRecord> TreatmentList { get; private set; }
        #endregion

        public ProjectEditorViewModel(IMcdmProjectRecord project)
        {
            Oid = project.Oid;
            ProjectName = project.ProjectName;
            UniqueAssetId = project.UniqueAssetId;
            AssetName = project.AssetName;
            Treatment = project.Treatment;
            Year = project.Year;
            TreatmentCost = project.TreatmentCost;

            TreatmentList = new BindingList<TreatmentDisplayRecord>();
            // The model comes from the project itself. ToList takes a snapshot, so treatments
            // added later do not appear in this editor's list.
            foreach (var entity in project.Model.Treatments.ToList())
            {
                TreatmentList.Add(new TreatmentDisplayRecord(entity));
            }
        }
        public ProjectEditorViewModel(IMcdmModel model)
        {
            // The empty Oid marks a project that has no stored record yet, unlike the copy
            // constructor, which keeps the record's Oid.
            Oid = GuidHelper.EmptyGuid;
            ProjectName = string.Empty;
            UniqueAssetId = string.Empty;
            AssetName = string.Empty;
            Treatment = null;
            // The year starts at 1 rather than 0.
            Year = 1;
            TreatmentCost = 0;

            TreatmentList = new BindingList<TreatmentDisplayRecord>();
            foreach (var entity in model.Treatments.ToList())
            {
                TreatmentList.Add(new TreatmentDisplayRecord(entity));
            }
        }
    }
}

/*
 * Roots an MCDM model, which is tied to a simulation by SimulationOid, SimulationName and
 * AnalysisYear. It owns the criteria, treatments and projects, each exposed only as an
 * IEnumerable. Callers therefore change these collections through the Add, Remove and Clear
 * methods here. Criteria and projects have add and remove events, while treatments have none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Common.Toolkit.DataBinding;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Mcdm {
    public interface IMcdmModel
        : IBaseObject, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {

        string AssetCategory { get; set; }

        string SimulationName { get; set; }

        string[] ProjectSetupString { get; set; }

        string ProjectNameTemplate { get; set; }

        IEnumerable<IMcdmCriteriaIdentity> Criterias { get; }

        IEnumerable<IMcdmTreatmentIdentity> Treatments { get; }

        IEnumerable<IMcdmProjectRecord> Projects { get; }

        Guid SimulationOid { get; set; }

        int AnalysisYear { get; set; }

        /// <summary>
        /// Occurs when a criteria is added to this simulation
        /// </summary>
        event AddEntityToCollectionEvent<IMcdmCriteriaIdentity> OnCriteriaAdded;

        /// <summary>
        /// Occurs when a criteria is removed to this simulation
        /// </summary>
        event RemoveEntityFromCollectionEvent<IMcdmCriteriaIdentity> OnCriteriaRemoved;

        /// <summary>
        /// Occurs when a project is added to this simulation
        /// </summary>
        event AddEntityToCollectionEvent<IMcdmProjectRecord> OnProjectAdded;

        /// <summary>
        /// Occurs when a project is removed to this simulation
        /// </summary>
        event RemoveEntityFromCollectionEvent<IMcdmProjectRecord> OnProjectRemoved;

        /// <summary>
        /// AddCriteria takes no input and returns an IMcdmCriteriaIdentity, so values such as
        /// Hierarchy are set on the returned object afterwards. AddTreatment and AddProject follow
        /// the same pattern.
        /// </summary>
        IMcdmCriteriaIdentity AddCriteria();

        void RemoveCriteria(IMcdmCriteriaIdentity criteria);

        IMcdmTreatmentIdentity AddTreatment();

        void RemoveTreatment(IMcdmTreatmentIdentity treatment);

        IMcdmProjectRecord AddProject();

        void RemoveProject(IMcdmProjectRecord project);

        /// <summary>
        /// Only treatments and projects have a Clear method; criteria are removed one at a time
        /// with RemoveCriteria.
        /// </summary>
        void ClearTreatments();

        void ClearProjects();

        /// <summary>
        /// Delete takes no argument and acts on the model itself, whereas each Remove method acts
        /// on one child.
        /// </summary>
        void Delete();
    }

    /// <summary>
    /// Each value equals the name of the model property it stands for, so renaming a property means
    /// updating its entry here.
    /// </summary>
    public struct McdmModelProperties {
        public const string ProjectNameTemplate = "ProjectNameTemplate";

        public const string ShortDescription = "ShortDescription";

        public const string LongDescription = "LongDescription";

        public const string SimulationName = "SimulationName";

        public const string SimulationOid = "SimulationOid";

        public const string AssetCategory = "AssetCategory";

        public const string AnalysisYear = "AnalysisYear";

        public const string ProjectSetupString = "ProjectSetupString";
    }
}

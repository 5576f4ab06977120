/*
 * Provides an IMcdmModel that holds no MCDM data: its criteria, treatment and project collections
 * start empty and have no way to grow, and its setup strings are an empty array. Add methods
 * return null, the other methods do nothing, and none of the declared events is raised here.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Data.MockEntity;
using Lorleno.Common.Toolkit.DataBinding;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage
{
	public class MockMcdm : MockBase, IMcdmModel
	{
		/// <summary>
		/// Non-null empty values let callers enumerate or read Length without null checks; the
		/// remaining properties keep their defaults.
		/// </summary>
		public MockMcdm()
		{
			Criterias = new List<IMcdmCriteriaIdentity>();
			Treatments = new List<IMcdmTreatmentIdentity>();
			Projects = new List<IMcdmProjectRecord>();

			ProjectSetupString = new string[0];
		}

		public IEnumerable<IMcdmCriteriaIdentity> Criterias { get; private set; }

		public IEnumerable<IMcdmTreatmentIdentity> Treatments { get; private set; }

		public IEnumerable<IMcdmProjectRecord> Projects { get; private set; }

		public string[] ProjectSetupString { get; set; }

		public string ProjectNameTemplate { get; set; }

		public string AssetCategory { get; set; }

		public string SimulationName { get; set; }

		public Guid SimulationOid { get; set; }

		public int AnalysisYear { get; set; }

		public event AddEntityToCollectionEvent<IMcdmCriteriaIdentity> OnCriteriaAdded;

		public event RemoveEntityFromCollectionEvent<IMcdmCriteriaIdentity> OnCriteriaRemoved;

		public event AddEntityToCollectionEvent<IMcdmProjectRecord> OnProjectAdded;

		public event RemoveEntityFromCollectionEvent<IMcdmProjectRecord> OnProjectRemoved;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns null, as do AddTreatment and AddProject, so callers must check the result.
        /// </summary>
        public IMcdmCriteriaIdentity AddCriteria()
		{
			return null;
		}

		public void RemoveCriteria(IMcdmCriteriaIdentity criteria)
		{

		}

		public IMcdmTreatmentIdentity AddTreatment()
		{
			return null;
		}

		public void RemoveTreatment(IMcdmTreatmentIdentity treatment)
		{

		}

		public IMcdmProjectRecord AddProject()
		{
			return null;
		}

		public void RemoveProject(IMcdmProjectRecord project)
		{

		}

		public void ClearTreatments()
		{
		}


		public void ClearProjects()
		{

		}

		public void Delete()
		{

		}

		/// <summary>
		/// Leaves info untouched, so validation reports no error for any property.
		/// </summary>
		public void GetPropertyError(string propertyName, ErrorInfo info)
		{

		}

		public void GetError(ErrorInfo info)
		{

		}
	}
}

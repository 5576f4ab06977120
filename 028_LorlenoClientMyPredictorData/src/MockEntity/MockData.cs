using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Data.MockEntity
{
   public class MockData : MockBase, IData
   {
      public MockData()
      {
         // Creating a data set also creates a template, and with it a portfolio.
         ParentTemplate = new MockTemplate();
         // Uses DefaultData so that Tables[0] exists and code indexing the first table does not
         // fail on an empty DataSet.
         LorlenoData = new DefaultData();
         DataSource = new DefaultData();
         // Version id 2 is a fixed preset; nothing in this class changes it.
         DataSourceVersionId = 2;
         RequiredMappings = new List<IMapping>(0);
         OptionalMappings = new List<IMapping>(0);
         ExtraMappings = new List<IMapping>(0);
         Simulations = new List<ISimulation>(0);
         TreatmentSettings = new List<ITreatmentSettings>(0);
         ExternalColumnNames = new List<string>(0);
      }

      /// <summary>
      /// Gets the template owning this data.
      /// </summary>
      public ITemplate ParentTemplate { get; private set; }

      /// <summary>
      /// Gets the required mappings.
      /// </summary>
      /// <value>
      /// The required mappings.
      /// </value>
      public IEnumerable<IMapping> RequiredMappings { get; private set; }

      /// <summary>
      /// Gets the optional mappings.
      /// </summary>
      /// <value>
      /// The optional mappings.
      /// </value>
      public IEnumerable<IMapping> OptionalMappings { get; private set; }

      /// <summary>
      /// Gets the extra mappings.
      /// </summary>
      /// <value>
      /// The extra mappings.
      /// </value>
      public IEnumerable<IMapping> ExtraMappings { get; private set; }


      /// <summary>
      /// Gets the simulations on this data.
      /// </summary>
      public IEnumerable<ISimulation> Simulations { get; private set; }

      /// <summary>
      /// Gets or sets the treatment settings.
      /// </summary>
      /// <value>
      /// The treatment settings.
      /// </value>
      public IEnumerable<ITreatmentSettings> TreatmentSettings { get; private set; }

      /// <summary>
      /// Gets or sets the external columns.
      /// </summary>
      /// <value>
      /// The external columns.
      /// </value>
      public IList<string> ExternalColumnNames { get; private set; }

      /// <summary>
      /// Lorleno data (the data is NOT a lorleno standard database, all emptyTable are empty by default)
      /// </summary>
      public DataSet LorlenoData { get; private set; }

      public System.Data.DataSet SamplingLorlenoData { get; set; }

      /// <summary>
      /// Returns null for every mode, even though LorlenoData is populated.
      /// </summary>
      public DataSet GetLorlenoData(Lorleno.Common.SimulationMode simulationMode)
      {
         return null;
      }

      public DataSet DataSource { get; set; }

      public int DataSourceVersionId { get; set; }

      public IDataImportSettings DataImportSettings { get; set; }

      public DateTime ImportDate { get; set; }

      public string ImportCulture { get; set; }

      /// <summary>
      /// TableName used in database
      /// </summary>
      public string TableName { get; private set; }


      #region ISupportValidation Members

      public event PropertyChangedEventHandler PropertyChanged
      {
         add { }
         remove { }
      }

      #endregion
      public void ClearLorlenoData()
      {

      }

      public void ClearDataSourceCache()
      {
      }

      public void ClearRawData()
      {
      }

      /// <summary>
      /// Never assigned; stays 0 regardless of DataSource contents.
      /// </summary>
      public int DataSourceLength { get; private set; }

      public int RecordCount { get; set; }

      public bool HasCoF { get; private set; }

      public ScalingMethod ServiceScalingMethod { get; set; }

      public void SetSamplingData(IEnumerable<int> rowIndexList)
      {

      }

      public void RemoveExtraMapping(IMapping mapping)
      {
      }

      /// <summary>
      /// Returns an empty array, never null, so callers can iterate the result directly.
      /// </summary>
      public ISettings[] IdentitiedCreated(IIdentity identity)
      {
         return new ISettings[0];
      }

      public IEnumerable<string> ValidateDataSource()
      {
         return new List<string>(0);
      }

      public IMapping GetMapping(string lorlenoMappedName)
      {
         return null;
      }

      public IMapping AddExtraMapping()
      {
         return null;
      }

      /// <summary>
      /// Both overloads report every asset as absent, and GetAsset returns null to match.
      /// </summary>
      public bool ContainsAsset(Client.BusinessEntity.Interfaces.Simulation.IAsset asset)
      {
         return false;
      }

      public bool ContainsAsset(string assetID)
      {
         return false;
      }

      public Client.BusinessEntity.Interfaces.Simulation.IAsset GetAsset(string assetId)
      {
         return null;
      }

      public IList<NotScaledAsset> GetNotScalingedList(int maxNumber)
      {
         return new List<NotScaledAsset>(0);
      }

      #region Implementation of ITemplateComponent

      /// <summary>
      /// Explicit implementations separate the IData and ITemplateComponent members of the same
      /// names. Each call returns a new empty list.
      /// </summary>
      IEnumerable<IServiceData> IData.ServiceSettings
      {
         get { return new List<IServiceData>(0); }
      }

      IEnumerable<ITypeData> IData.TypeSettings
      {
         get { return new List<ITypeData>(0); }
      }

      IEnumerable<IParameterData> IData.ParameterSettings
      {
         get { return new List<IParameterData>(0); }
      }

      IEnumerable<IServiceSettings> ITemplateComponent.ServiceSettings
      {
         get { return new List<IServiceSettings>(0); }
      }

      IEnumerable<ITypeSettings> ITemplateComponent.TypeSettings
      {
         get { return new List<ITypeSettings>(0); }
      }

      IEnumerable<IParameterSettings> ITemplateComponent.ParameterSettings
      {
         get { return new List<IParameterSettings>(0); }
      }

      #endregion
   }
}

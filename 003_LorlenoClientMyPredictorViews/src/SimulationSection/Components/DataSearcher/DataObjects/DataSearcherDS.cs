using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Data.Entity;
using Model=Lorleno.Client.MyPredictor.Data.Entity;

using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher.DataObjects
{
    /// Handling one simulation scope data structure
    /// <summary>
    /// Internally the DataObject will be create for represented one simulation scope searching, if there is change on 
    /// simulation then the whole dataobject will be unload and also gc will happen
    /// </summary>
    public class DataSearcherDS : IDataSearcherDS
    {
        #region Member field
        readonly ISimulation _sim;
        IList<IAssetSearchRecord> _dataEntities;
        #endregion
        #region Constructors
        public DataSearcherDS(Lorleno.Client.BusinessEntity.Interfaces.Core.ISimulation simulation)
        {
            _sim = simulation;
            _dataEntities = null;

            // Lazy creation when access to the data element
        }
        #endregion
        #region Public functions
        /// <summary>
        /// The list is assigned before the validity check, so invalid data leaves an empty list
        /// rather than null, and Records will not try to build it again.
        /// </summary>
        private void createLorlenoData(ISimulation simulation)
        {
            var datatable = new LorlenoData(simulation.Data.LorlenoData);

            _dataEntities = new List<IAssetSearchRecord>();
            if (!datatable.IsValid)
                return;
            foreach (IAssetEntity item in (List<IAssetEntity>)datatable)
            {
                _dataEntities.Add(new AssetSearchRecord(item.UniqueAssetId, item.AssetName));
            }
        }
        #endregion
        #region Properties
        public IEnumerable<IAssetSearchRecord> Records
        {
            get
            {
                // Built only on the first read. Later reads return the same list, because nothing
                // shown ever resets it.
                if (_dataEntities == null)
                    createLorlenoData(_sim);
              
                return _dataEntities;
            
            }
        }
                    
        #endregion
    }
}

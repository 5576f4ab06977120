/*
 * Turns the first table of a DataSet into a dictionary of BaseAssetEntity objects keyed by
 * UniqueAssetId. It is built in the constructor and rebuilt by RefreshData; a null DataSet or one
 * with no tables gives an empty map.
 */
using System.Collections.Generic;
using System.Data;

namespace Lorleno.Client.MyPredictor.Data.Entity
{
    public class LorlenoDataMap : Dictionary<string, IAssetEntity>
    {
        private DataSet _ds;

        public LorlenoDataMap(DataSet ds)
        {
            _ds = ds;
            buildRecords();
        }

        public bool IsValid
        {
            get { return _ds != null && _ds.Tables.Count > 0; }
        }

        public void RefreshData()
        {
            buildRecords();
        }

        private void buildRecords()
        {
            Clear();
            if (!IsValid) { return; }

            foreach (DataRow row in _ds.Tables[0].Rows)
            {
                var t = new BaseAssetEntity(row);
                // Dictionary.Add throws ArgumentException when two rows give the same
                // UniqueAssetId, so that id must be unique within the table.
                Add(t.UniqueAssetId, t);
            }
        }
    }
}

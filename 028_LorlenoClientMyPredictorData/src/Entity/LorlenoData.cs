/*
 * Turns the first table of a DataSet into a list of BaseAssetEntity objects, one per row. The list
 * is built in the constructor and rebuilt on each RefreshData call; a null DataSet or one with no
 * tables gives an empty list.
 */
using System.Collections.Generic;
using System.Data;

namespace Lorleno.Client.MyPredictor.Data.Entity
{
    public class LorlenoData : List<IAssetEntity>
    {
        private DataSet _ds;

        public LorlenoData(DataSet ds)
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
            // Clearing first makes a refresh replace the earlier entities rather than append to
            // them.
            Clear();
            if (!IsValid) { return; }

            foreach (DataRow row in _ds.Tables[0].Rows)
            {
                Add(new BaseAssetEntity(row));
            }
        }
    }
}

/*
 * Keeps a DataSet from having zero tables: the constructor adds one empty DataTable, and
 * FixDataSet adds one when none exist.
 */
using System.Data;

namespace Lorleno.Client.MyPredictor.Data.MockEntity
{
   public class DefaultData : DataSet
   {      
      public DefaultData()
      {
         Tables.Add(new DataTable());
      }

      public static void FixDataSet(DataSet ds)
      {
         if (ds.Tables.Count <= 0)
         {
            ds.Tables.Add(new DataTable());
         }  
      }
   }
}

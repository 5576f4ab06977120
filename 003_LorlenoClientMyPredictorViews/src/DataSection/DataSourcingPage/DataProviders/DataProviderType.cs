/*
 * Defines the closed set of import source kinds. Each kind pairs an Oid with a display name.
 * GetTypeInstance maps an Oid back to its instance by searching a fixed array, and returns null
 * when nothing matches. Instances are created only here, so reference equality holds between
 * kinds.
 */
using System.Linq;
using Lorleno.Common.DataStructure;
using MyPredictor.Licence;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders
{
    /// <summary>
    /// A kind of import source. Its Oid is the licence right that grants it and the key kept as
    /// the last provider of a data set's import settings.
    /// </summary>
    public class DataProviderType
    {
        /// <summary>
        /// Every kind except EsriService takes both its Oid and its name from the licence right
        /// constants.
        /// </summary>
        public static readonly DataProviderType Excel = new DataProviderType(MyPredictorLicenseConstants.RIGHT_IMPORT_EXCEL_OID, MyPredictorLicenseConstants.RIGHT_IMPORT_EXCEL);
        public static readonly DataProviderType Csv = new DataProviderType(MyPredictorLicenseConstants.RIGHT_IMPORT_CSV_OID, MyPredictorLicenseConstants.RIGHT_IMPORT_CSV);
        public static readonly DataProviderType MapInfo = new DataProviderType(MyPredictorLicenseConstants.RIGHT_IMPORT_MAPINFO_OID, MyPredictorLicenseConstants.RIGHT_IMPORT_MAPINFO);
        public static readonly DataProviderType Access = new DataProviderType(MyPredictorLicenseConstants.RIGHT_IMPORT_ACCESS_OID, MyPredictorLicenseConstants.RIGHT_IMPORT_ACCESS);
        public static readonly DataProviderType ShapeFile = new DataProviderType(MyPredictorLicenseConstants.RIGHT_IMPORT_SHAPEFILE_OID, MyPredictorLicenseConstants.RIGHT_IMPORT_SHAPEFILE);
        public static readonly DataProviderType SqlServer = new DataProviderType(MyPredictorLicenseConstants.RIGHT_IMPORT_SQLSERVER_OID, MyPredictorLicenseConstants.RIGHT_IMPORT_SQLSERVER);
        public static readonly DataProviderType Oracle = new DataProviderType(MyPredictorLicenseConstants.RIGHT_IMPORT_ORACLE_OID, MyPredictorLicenseConstants.RIGHT_IMPORT_ORACLE);
        public static readonly DataProviderType MyDataWebService = new DataProviderType(MyPredictorLicenseConstants.RIGHT_IMPORT_MYDATAWEBSERVICE_OID, MyPredictorLicenseConstants.RIGHT_IMPORT_MYDATAWEBSERVICE);
        /// <summary>
        /// This kind uses a provider constant and a fixed name instead of a licence right.
        /// </summary>
        public static readonly DataProviderType EsriService = new DataProviderType(DataProviderConstants.ESRI_SERVICE_OID, "Esri Feature Service");

        /// <summary>
        /// This array must come after the fields it lists. Static initializers run in text order,
        /// so an earlier declaration would capture nulls. A new kind must also be added here, or
        /// GetTypeInstance will not find it.
        /// </summary>
        private static readonly DataProviderType[] All = { Excel, Csv, MapInfo, Access, ShapeFile, SqlServer, Oracle, MyDataWebService, EsriService };

        /// <summary>
        /// The private constructor keeps the set limited to the fields above.
        /// </summary>
        private DataProviderType(string oid, string name)
        {
            Oid = oid;
            Name = name;
        }

        public string Oid { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// The provider type granted by a licence right; null for a right that is no provider.
        /// </summary>
        public static DataProviderType GetTypeInstance(string oid)
        {
            // Uses ordinal string equality, and the first match in the order of All wins. An
            // unknown or null Oid gives null.
            return All.FirstOrDefault(t => t.Oid == oid);
        }

        /// <summary>
        /// Returns Name, so any list that displays an instance shows its name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}

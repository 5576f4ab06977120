/*
 * Holds the licensable rights as string constants, mostly in pairs of an identifier (suffix _OID)
 * and a display name. PredictorRightList reads a subset of these pairs and passes each identifier
 * and name as the first two RightObject constructor arguments to build its tree of rights.
 * Identifiers come in two forms, braced GUID strings and short word tokens, and the code here
 * treats both alike as plain strings.
 */
namespace MyPredictor.Licence
{
    /// <summary>
    /// Being const fields, these values are compiled into each calling assembly, so changing one
    /// needs those callers rebuilt before they see the new text.
    /// </summary>
    public static class MyPredictorLicenseConstants
    {
        public const string PRODUCT_NAME = "Predictor";

        public const string RIGHT_TEMPLATE_IMPORT = "Template Import";
        public const string RIGHT_TEMPLATE_IMPORT_OID = "{07A050DF-DBC4-4CF7-9FC9-03A7938942FA}";

        /// <summary>
        /// Each pair in this run names one import source, and every identifier here is a braced
        /// GUID.
        /// </summary>
        public const string RIGHT_IMPORT_EXCEL_OID = "{906CA619-1599-42D2-8F73-162075078956}";
        public const string RIGHT_IMPORT_EXCEL = "Microsoft Excel File";

        public const string RIGHT_IMPORT_CSV_OID = "{402196F4-A3B2-48D9-8A2D-68BD0BACBCB9}";
        public const string RIGHT_IMPORT_CSV = "CSV (Comma delimited) File";

        public const string RIGHT_IMPORT_MAPINFO_OID = "{2B5F27F0-5E57-4C6D-B7C6-86338D151BCA}";
        public const string RIGHT_IMPORT_MAPINFO = "MapInfo TAB File";

        public const string RIGHT_IMPORT_ACCESS_OID = "{67A2E6B7-40C9-4E8D-8F72-0167A91FFB30}";
        public const string RIGHT_IMPORT_ACCESS = "Microsoft Access Database";

        public const string RIGHT_IMPORT_SHAPEFILE_OID = "{E8A35E21-D094-44ED-AC91-699C9F99525E}";
        public const string RIGHT_IMPORT_SHAPEFILE = "Esri Shapefile";

        public const string RIGHT_IMPORT_SQLSERVER_OID = "{E7736C15-DC1E-424C-AEA9-20C5B3D202EF}";
        public const string RIGHT_IMPORT_SQLSERVER = "Microsoft SQL Server Database";

        public const string RIGHT_IMPORT_ORACLE_OID = "{2BB550BC-F8BD-4815-B4C2-A18C228D6992}";
        public const string RIGHT_IMPORT_ORACLE = "Oracle Database";

        public const string RIGHT_IMPORT_MYDATAWEBSERVICE_OID = "{D68FB82F-03E6-4EFD-818C-18AFAA30095F}";
        public const string RIGHT_IMPORT_MYDATAWEBSERVICE = "Cysalix myData Web Services";

        /// <summary>
        /// Integration pairs; the project export right sits beside the general integration right as
        /// its own pair.
        /// </summary>
        public const string RIGHT_INTEGRATION = "Integration";
        public const string RIGHT_INTEGRATION_OID = "{166076F8-2BFD-419D-82C3-135BF2CFE692}";
        public const string RIGHT_INTEGRATION_PROJECTEXPORT_OID = "{109C1A54-FAFE-4996-832F-2B03DF033626}";
        public const string RIGHT_INTEGRATION_PROJECTEXPORT = "Project Export";

        /// <summary>
        /// PredictorRightList builds its root RightObject from this pair and attaches every right
        /// it lists beneath it as a sub-right.
        /// </summary>
        public const string RIGHT_FEATURE_OID = "{10209A0A-6C33-4B19-9950-F662C815899B}";
        public const string RIGHT_FEATURE = "";
        /// <summary>
        /// From here on most identifiers are short word tokens rather than GUIDs, but they fill the
        /// same identifier role when handed to RightObject.
        /// </summary>
        public const string RIGHT_INTEGRATION_TECHONE_OID = "MPPTechOneOn";
        public const string RIGHT_INTEGRATION_TECHONE = "TechnologyOne Works & Assets";
        public const string RIGHT_INTEGRATION_OPENSPATIAL_OID = "MPPOpenSpatialOn";
        public const string RIGHT_INTEGRATION_OPENSPATIAL = "Open Spatial";


        /// <summary>
        /// The two core rights, each with its own identifier, are added as sibling sub-rights of
        /// the same root.
        /// </summary>
        public const string RIGHT_CORE_PREDICTOR_OID = "MyPredictorCoreOn";
        public const string RIGHT_CORE_PREDICTOR = "Predictor 4 Core";

        public const string RIGHT_PREDICTOR5_OID = "{85ACD680-3F57-4D03-A809-94D2E9F4F444}";
        public const string RIGHT_PREDICTOR5 = "Predictor 5 Core";

        public const string RIGHT_MYDATA_WEBSERVICE_OID = "MyDataWebServiceOn";
        public const string RIGHT_MYDATA_WEBSERVICE = "myData Web Services";


        /// <summary>
        /// The template import rights come in a basic and an advanced level, each a separate right
        /// with its own identifier.
        /// </summary>
        public const string RIGHT_BASIC_TEMPLATE_IMPORT_OID = "BasicTemplateImportOn";
        public const string RIGHT_BASIC_TEMPLATE_IMPORT = "Basic Template Import (Excel, CSV)";

        public const string RIGHT_ADVANCED_TEMPLATE_IMPORT_OID = "AdvancedTemplateImportOn";
        public const string RIGHT_ADVANCED_TEMPLATE_IMPORT = "Advanced Template Import (Access, TAB, SQL Server, Oracle, Shapefile)";

        public const string RIGHT_MCDM_OID = "McdmOn";
        public const string RIGHT_MCDM = "MCDM (Multi-Criteria Decision Making)";

        public const string RIGHT_INTEGRATION_ESRI_OID = "MPPEsriOn";
        public const string RIGHT_INTEGRATION_ESRI = "Esri ArcGIS Online & ArcGIS Enterprise";

        /// <summary>
        /// This identifier is written without braces; keep its exact text, since it is the value
        /// passed to RightObject.
        /// </summary>
        public const string RIGHT_OPTIMISATION_OID = "866A1D7F-4BD5-4967-B589-A867EA584EB2";
        public const string RIGHT_OPTIMISATION = "Optimization";

        public const string RIGHT_BI_EXPORT_OID = "{889A1D7F-4BD5-6967-B509-A867EA584EB9}";
        public const string RIGHT_BI_EXPORT = "BI Analysis Export";

        /// <summary>
        /// This GUID uses lower-case letters, unlike the others; as with the rest, the string is
        /// passed to RightObject exactly as written.
        /// </summary>
        public const string RIGHT_ENVIRONMENT_PARAM_OID = "{eab07452-e794-4b42-b6a0-ae78dd78955b}";
        public const string RIGHT_ENVIRONMENT_PARAM = "Environmental Parameter";
        
    }
}

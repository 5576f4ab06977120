/*
 * A fixed set of integration providers, each a static instance that pairs a licence right's Oid
 * with its name. GetTypeInstance finds the instance for a right, and GetIcon picks its image. The
 * private constructor prevents other instances, so each provider exists once and can be compared
 * by reference.
 */
using System.Collections.Generic;
using System.Drawing;
using Lorleno.Client.MyPredictor.Properties;
using MyPredictor.Licence;

namespace Lorleno.Client.MyPredictor.Views.Integration
{
    /// <summary>
    /// An integration provider offered by the Integration dialog, keyed by the licence right (Oid)
    /// that grants it.
    /// </summary>
    public class IntegrationProviderType
    {
        public static readonly IntegrationProviderType TechOne = new IntegrationProviderType(
            MyPredictorLicenseConstants.RIGHT_INTEGRATION_TECHONE_OID, MyPredictorLicenseConstants.RIGHT_INTEGRATION_TECHONE);
        public static readonly IntegrationProviderType OpenSpatial = new IntegrationProviderType(
            MyPredictorLicenseConstants.RIGHT_INTEGRATION_OPENSPATIAL_OID, MyPredictorLicenseConstants.RIGHT_INTEGRATION_OPENSPATIAL);
        public static readonly IntegrationProviderType ProjectExport = new IntegrationProviderType(
            MyPredictorLicenseConstants.RIGHT_INTEGRATION_PROJECTEXPORT_OID, MyPredictorLicenseConstants.RIGHT_INTEGRATION_PROJECTEXPORT);
        public static readonly IntegrationProviderType Esri = new IntegrationProviderType(
            MyPredictorLicenseConstants.RIGHT_INTEGRATION_ESRI_OID, MyPredictorLicenseConstants.RIGHT_INTEGRATION_ESRI);

        /// <summary>
        /// Lookup table for GetTypeInstance, declared after the four instances because static
        /// fields initialise in text order. A new provider must be declared and also added here, or
        /// its right will throw.
        /// </summary>
        private static readonly IntegrationProviderType[] All = { TechOne, OpenSpatial, ProjectExport, Esri };

        private IntegrationProviderType(string oid, string name)
        {
            Oid = oid;
            Name = name;
        }

        public string Oid { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// The provider granted by the given licence right; an unknown right throws.
        /// </summary>
        public static IntegrationProviderType GetTypeInstance(string right)
        {
            // A linear search using ordinal string equality; the first instance whose Oid equals
            // the right is returned.
            foreach (var type in All)
            {
                if (type.Oid == right)
                {
                    return type;
                }
            }
            throw new KeyNotFoundException("Unknown integration right: " + right);
        }

        public static Image GetIcon(IntegrationProviderType type)
        {
            // Equals is not overridden here, so this is a reference comparison. Only Esri gets its
            // own icon, and every other provider shares the generic integration image.
            return type.Equals(Esri) ? Resources.integration_esri_small : Resources.button_integration;
        }
    }
}

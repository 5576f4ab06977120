/*
 * Wraps a degradation profile so it can be listed and edited as a record. The identifier and
 * description read through to the wrapped profile, the name reads and writes its short
 * description, and ToString returns that name for display.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Views.Components.CreateSimulation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    using System;

    public class DegradationProfileRecord : IDegradationProfileRecord
    {
        /// <summary>
        /// Every property delegates to this profile, so a new Name is written straight into it and
        /// nothing is held here.
        /// </summary>
        private readonly IDegradationProfile _degradationProfile;

        public DegradationProfileRecord(IDegradationProfile degradationProfile)
        {
            _degradationProfile = degradationProfile;
        }

        /// <summary>
        /// Gets object identifier.
        /// </summary>
        public Guid Oid
        {
            get
            {
                return _degradationProfile.Oid;
            }
        }

        public string Name 
        {
            get
            {
                return _degradationProfile.ShortDescription;
            }

            set
            {
                _degradationProfile.ShortDescription = value;
            }
        }

        /// <summary>
        /// There is no setter, so the long description cannot be changed through this record.
        /// </summary>
        public string Description {
            get
            {
                return _degradationProfile.LongDescription;
            }
        }

        /// <summary>
        /// Override ToString method to display name
        /// </summary>
        /// <returns>Name of the degradation profile record</returns>
        public override string ToString()
        {
            return Name;
        }
    }
}

/*
 * Import row pairing a service name with an optional degradation profile Guid, both set only by
 * the constructor.
 */
using System;


namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    public class ServicePostEffectRecord
    {
        public ServicePostEffectRecord(string name, Guid? degProfile)
        {
            Name = name;
            DegProfile = degProfile;
        }

        public string Name { get; private set; }

        public Guid? DegProfile { get; private set; }
    }
}

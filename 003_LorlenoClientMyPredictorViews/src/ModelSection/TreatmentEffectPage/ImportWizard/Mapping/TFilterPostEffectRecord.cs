/*
 * Import row pairing a name with an integer state, both set only by the constructor.
 */
namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    public class TFilterPostEffectRecord
    {
        public TFilterPostEffectRecord(string name, int state)
        {
            Name = name;
            State = state;
        }

        public string Name { get; private set; }

        public int State { get; private set; }
    }
}

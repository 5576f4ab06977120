/*
 * Validation message paired with the offending raw value; the value is null for the "must not be
 * empty" messages.
 */
namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    public class ErrorItem
    {
        public ErrorItem(string msg, string value)
        {
            Message = msg;
            Value = value;
        }

        public string Message { get; private set; }

        public string Value { get; private set; }
    }
}

/*
 * Two wizard outcomes numbered from 1, so the value 0 is neither Finish nor Cancel.
 */
namespace Lorleno.Client.MyPredictor.Component.Sections.Wizard
{
    public enum WizardState
    {
        Finish = 1,
        Cancel = 2,
    }
}

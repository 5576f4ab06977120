// Stand-in for DevExpress.XtraWizard.CompletionWizardPage: the last page of a wizard.

namespace DevExpress.XtraWizard
{
    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
        public string ProceedText { get; set; }
    }
}

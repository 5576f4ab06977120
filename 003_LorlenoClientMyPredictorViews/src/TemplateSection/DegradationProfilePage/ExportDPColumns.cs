/*
 * Header texts for degradation profile export columns. As consts, they are copied into callers at
 * compile time, so other assemblies need rebuilding to see a change.
 */
namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage
{
    public static class ExportDPColumns
    {
        public const string NAME = "Name";
        public const string DESCRIPTION = "Description";
        public const string STATE = "Service State";
        public const string SP = "Service Potential (%)";
        public const string RL = "Remaining Life (%)";
        public const string NS = "Native Scale";
    }
}

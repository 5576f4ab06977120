/*
 * Holds one failed publish step: the action type, the simulation, an id and the error message. The
 * constructor sets all four, and each stays writable afterwards.
 */
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult
{
    public class PublishErrorRecord
    {
        public PublishErrorRecord(PublishAction actionType, string simulation, string id, string errorMessage)
        {
            Id = id;
            Simulation = simulation;
            ErrorMessage = errorMessage;
            ActionType = actionType;
        }

        public string Id { get; set; }

        public string ErrorMessage { get; set; }

        public string Simulation { get; set; }

        public PublishAction ActionType { get; set; }
    }
}

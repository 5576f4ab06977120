/*
 * Carries update-check data into the update dialog: an up-to-date flag, a version id and name, a
 * connection-error flag, and link strings.
 */
namespace Lorleno.Client.MyPredictor.Views.Update
{
    public class UpdateModel
    {
        /// <summary>
        /// UpdateHelper shows Download and uses the larger dialog size only when this is false.
        /// </summary>
        public bool IsUpToDate { get; set; }

        public string VersionId { get; set; }

        public string VersionName { get; set; }

        public string ProductLink { get; set; }

        public string CommentLink { get; set; }

        public string ContactUsLink { get; set; }

        public string VideoLink { get; set; }

        public string UserManualLink { get; set; }

        public string TrainingLink { get; set; }

        public string EsriStoryMapLink { get; set; }

        public bool HasConnectionError { get; set; }

        public string DegProfileLMSLink { get; set; }
    }
}

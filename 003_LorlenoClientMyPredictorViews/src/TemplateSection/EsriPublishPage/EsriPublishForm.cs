/*
 * Holds the validation results of a publish step: ResponseModel keeps a list of InfoModel entries,
 * each with an item id, a message and a validity flag, and also carries progress text and an
 * arbitrary result object.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    public class ResponseModel
    {
        public ResponseModel()
        {
            Responses = new List<InfoModel>();
        }

        /// <summary>
        /// Appends without checking for duplicates, so one itemId can appear in several entries.
        /// </summary>
        public void AddResponse(bool isvalid, string message, string itemId)
        {
            Responses.Add(new InfoModel(isvalid, message, itemId));
        }

        public bool Isvalid
        {
            // A null or empty list counts as valid, and a single entry with IsValid false makes
            // the whole model invalid.
            get { return Responses == null || !Responses.Any() || Responses.All(r => r.IsValid); }
        }

        public List<InfoModel> Responses { get; set; }

        public string Progress { get; set; }

        public object ResultObject { get; set; }
    }

    public class InfoModel
    {
        public InfoModel(bool isValid, string message, string itemId)
        {
            Id = itemId;
            Message = message;
            IsValid = isValid;
        }

        public string Id { get; set; }

        public string Message { get; set; }

        public bool IsValid { get; set; }
    }
}

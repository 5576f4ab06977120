/*
 * Holds the names of the fields that record who created or last edited a feature, and when.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Query
{
    public class EditFieldsInfoContract
    {
        public string creationDateField { get; set; }

        public string creatorField { get; set; }

        public string editDateField { get; set; }

        public string editorField { get; set; }
    }
}

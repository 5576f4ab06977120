/*
 * Four field-name strings for tracking creation and edit dates and users.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class EditFieldsInfoContract
	{
		public string creationDateField { get; set; }

		public string creatorField { get; set; }

		public string editDateField { get; set; }

		public string editorField { get; set; }
	}
}

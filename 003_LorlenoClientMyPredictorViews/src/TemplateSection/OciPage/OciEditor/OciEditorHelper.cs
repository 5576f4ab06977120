/*
 * Wraps an OciEditor control in an OK/Cancel dialog of fixed size 900 by 600, titled by the
 * caller.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage.OciEditor
{
	public class OciEditorHelper : BaseOkCancelDialogHelper<Views.TemplateSection.OciPage.OciEditor.OciEditor>
	{
		public OciEditorHelper(Views.TemplateSection.OciPage.OciEditor.OciEditor control, string title)
		{
			Init(title, new Size(900, 600), control);
		}
	}
}

/*
 * Description page data for a template: editable name, description and network measure unit, a
 * read-only asset category, and the template itself.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage
{
    public interface ITsDescriptionPageDS
    {
        string Name { get; set; }
        string Description { get; set; }
		string AssetCategory { get; }
		string NetworkMeasureUnit { get; set; }
		ITemplate Template { get; }
    }
}

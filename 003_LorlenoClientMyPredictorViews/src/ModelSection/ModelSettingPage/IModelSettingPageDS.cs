using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.ModelSettingPage
{
    public interface IModelSettingPageDS
    {
        string Name { get; set; }
        string Description { get; set; }

        /// <summary>
        /// The type is fully qualified because only Lorleno.Common.Component is imported in this file.
        /// </summary>
        Lorleno.Common.TriggerOption TriggerOption { get; set; }
    }
}

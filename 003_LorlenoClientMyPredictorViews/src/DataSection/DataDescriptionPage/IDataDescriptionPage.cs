using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataDescriptionPage
{
    /// <summary>
    /// "General Settings" page of the Add Data wizard: the data set's name.
    /// </summary>
    public interface IDataDescriptionPage : IBaseSection
    {
    }
}

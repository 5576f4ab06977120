using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.Import.Ppf
{
    /// <summary>
    /// The Import Template dialog: a portfolio file and the template to copy out of it.
    /// </summary>
    public interface IImportPpf : IBaseSection
    {
    }
}

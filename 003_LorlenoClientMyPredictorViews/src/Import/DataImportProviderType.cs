/*
 * Enumerates the two import provider kinds, Mpp and Ppf, with fixed values 0 and 1.
 */
namespace Lorleno.Client.MyPredictor.Views.Import
{
    public enum DataImportProviderType
    {
        Mpp = 0,
        Ppf = 1
    }
}

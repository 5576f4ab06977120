namespace Lorleno.Client.ArcgisOnline.Models
{
    /// <summary>
    /// The field a DataModel value belongs to.
    /// </summary>
    public class FieldInfoModel
    {
    }
}

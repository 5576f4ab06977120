/*
 * Carries a layer's last edit date as a nullable number, so an absent value can stay null.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Query
{
    public class EditingInfoContract
    {
        public long? lastEditDate { get; set; }
    }
}

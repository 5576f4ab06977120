namespace Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage.DataObjects
{
    /// <summary>
    /// One band of a series collection: the assets counted in it, their summed network measure,
    /// and the shares of the totals the collection works out.
    /// </summary>
    public class IdentitySeries : IIdentitySeries
    {
        public IdentitySeries(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public int Count { get; set; }
        public double NmValue { get; set; }
        public double CountPer { get; set; }
        public double NmValuePer { get; set; }
    }
}

namespace Lorleno.Client.MyPredictor.TechOne
{
    /// <summary>
    /// A treatment of the exported simulation, its cost over the simulation, and the T1 activity it is sent as.
    /// </summary>
    public class MappingItem
    {
        public MappingItem(string treatment, double cost)
        {
            Treatment = treatment;
            Cost = cost;
        }

        public string ActivityCode { get; set; }

        public string Treatment { get; set; }

        public double Cost { get; set; }
    }
}

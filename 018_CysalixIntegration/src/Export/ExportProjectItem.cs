namespace Cysalix.Integration.Export
{
    /// <summary>
    /// The budget of one activity of an exported project.
    /// </summary>
    public class ExportProjectItem
    {
        public ExportProjectItem(string activityCode, double cost)
        {
            ActivityCode = activityCode;
            Cost = cost;
        }

        public string ActivityCode { get; private set; }

        public double Cost { get; set; }
    }
}

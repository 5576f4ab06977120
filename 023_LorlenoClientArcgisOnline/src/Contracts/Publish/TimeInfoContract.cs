/*
 * Holds time settings: start and end field names, and an interval with its units.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
    public class TimeInfoContract
    {
        public string startTimeField {get; set; }
        public string endTimeField {get; set; }
        public int timeInterval {get; set; }
        public string timeIntervalUnits {get; set; }        
    }
}

/*
 * Names the start, end and track id fields of a time-enabled layer, with its time interval and the
 * interval's units.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
    public class TimeInfoContract
    {
        public string startTimeField { get; set; }

        public string endTimeField { get; set; }

        public string trackIdField { get; set; }

        public int timeInterval { get; set; }

        public string timeIntervalUnits { get; set; }
    }
}

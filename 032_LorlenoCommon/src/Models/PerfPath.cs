/*
 * A performance counter path: category, counter and instance.
 */
namespace Lorleno.Common.Models
{
    public class PerfPath
    {
        public string Category { get; set; }

        public string Counter { get; set; }

        public string Instance { get; set; }
    }
}

/*
 * Data record naming a category together with its counter names and instance names.
 */
namespace Lorleno.Common
{
	public class PerfCategory
	{
		#region Public Properties

		public string[] Counters { get; set; }
		public string[] Instances { get; set; }
		public string Name { get; set; }

		#endregion Public Properties
	}
}

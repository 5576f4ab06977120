/*
 * The values are powers of two, but no Flags attribute is declared.
 */
namespace Lorleno.Common.Enums
{
	public enum ReportSchedule
	{
		None = 0,
		Daily = 1,
		Weekly = 2,
		Monthly = 4
	}
}

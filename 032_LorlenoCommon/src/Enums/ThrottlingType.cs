/*
 * Which throttling applies: delivery, publishing or both; Delivery is 0 and so the default.
 */
namespace Lorleno.Common.Enums
{
	public enum ThrottlingType
	{
		Delivery = 0,
		Publishing = 1,
		Both = 2
	}
}

/*
 * Kinds of link between nodes, numbered from 1, with lower-case names for serialization.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
	public enum NodeLinkType
	{
		[EnumMember(Value = "hierarchy")]
		Hierarchy = 1,

		[EnumMember(Value = "binding")]
		Binding = 2,
		
		[EnumMember(Value = "reference")]
		Reference = 3,

		[EnumMember(Value = "dynamic")]
		Dynamic = 4
	}
}

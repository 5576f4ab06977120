/*
 * Read-only pair naming a location and the Guid of its node.
 */
using System;

namespace Lorleno.Common.Agent.Containers
{
	public interface IBtsMessageLocation
	{
		string LocationName { get; }

		Guid NodeId { get; }
	}
}

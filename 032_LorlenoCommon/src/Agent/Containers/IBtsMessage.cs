/*
 * Read-only view of one message: its ids, type, size, start and optional end time, and its current
 * and previous locations.
 */
using System;

namespace Lorleno.Common.Agent.Containers
{
	public interface IBtsMessage
	{
		IBtsMessageLocation CurrentLocation { get; }

		DateTime? EndTime { get; }

		Guid Id { get; }

		Guid InterchangeId { get; }

		string MessageType { get; }

		IBtsMessageLocation PreviousLocation { get; }

		int Size { get; }

		DateTime StartTime { get; }
	}
}

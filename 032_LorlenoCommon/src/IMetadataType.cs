/*
 * Base shape for metadata: a Guid id, a name and a display name.
 */
using System;

namespace Lorleno.Common
{
	public interface IMetadataType
	{
		Guid Id { get; }

		string Name { get; }

		string DisplayName { get; }
	}
}

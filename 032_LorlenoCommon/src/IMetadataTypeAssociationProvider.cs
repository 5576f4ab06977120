/*
 * Maps one metadata type to many of another, by Guid or by instance; T1 is contravariant.
 */
using System;

namespace Lorleno.Common
{
	public interface IMetadataTypeAssociationProvider<in T1, T2>
		where T1 : IMetadataType
		where T2 : IMetadataType
	{
		T2[] Get(Guid type1);

		T2[] Get(T1 type1);

		void Register(Guid type1, Guid type2);

		void Register(T1 type1, T2 type2);
	}
}

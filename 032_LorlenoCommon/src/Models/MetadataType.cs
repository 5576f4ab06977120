/*
 * Abstract base that gives metadata types an Id Guid, a Name and a DisplayName. The protected
 * constructors let subclasses be created empty or with all three set.
 */
using System;

namespace Lorleno.Common.Models
{
	public abstract class MetadataType : IMetadataType
	{
		#region Public Constructors

		protected MetadataType()
		{
		}

		protected MetadataType(Guid id, string name, string displayName)
		{
			Id = id;
			Name = name;
			DisplayName = displayName;
		}

		#endregion Public Constructors

		#region Public Properties

		public Guid Id { get; set; }

		public string Name { get; set; }

		public string DisplayName { get; set; }

		#endregion Public Properties
	}
}

using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Predictor.Core;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.CException;

namespace Lorleno.Client.BusinessEntity.Predictor.Data.Mappings
{
	/// <summary>
	/// An object that maps an intermediate database column
	/// to an lorleno database column for predictions.
	/// </summary>
	[MapInheritance(MapInheritanceType.OwnTable)]
	[HasSelfValidation]
	internal class StaticMapping : Mapping
	{
		#region Private Fields

		/// <summary>
		/// This is the association to the core data that owns the mapping.
		/// </summary>
		[PersistentAttribute("Parent"), Association]
		private global::Lorleno.Client.BusinessEntity.Predictor.Core.Data parent;

		#endregion
		#region Constructors

		/// <summary>
		/// A null parent throws. The parent must be a Core.Data instance, or the cast fails.
		/// </summary>
		public StaticMapping(UnitOfWork session, string lorlenoColumnName, MappingType type, IData parent)
			: base(session, lorlenoColumnName, type) 
		{
			if(parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			this.SetPropertyValue("parent", ref this.parent, (global::Lorleno.Client.BusinessEntity.Predictor.Core.Data) parent);
		}

		/// <summary>
		/// Constructor only intended for XPO to call. I have made it protected since it is never to be called by the client.
		/// </summary>
		/// <param name="session"></param>
		protected StaticMapping(UnitOfWork session) : base(session) {}

		#endregion

		#region Public Fields
		
		[PersistentAlias("parent")]
		public IData Parent
		{
			get { return this.parent; }
		}

		#endregion

		#region Overridden Methods

		protected override bool ExternalDataContains(string columnName)
		{
			// Column names are looked up directly on the owning data, not on a parent's parent.
			if(this.Parent.ExternalColumnNames.Contains(columnName))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Static columns are copied unchanged and always count as in range, including null.
		/// </summary>
		protected override string ScaleData(string data, out bool isInScalingRange)
		{
			isInScalingRange = true;
			return data;
		}

		#endregion
	}
}

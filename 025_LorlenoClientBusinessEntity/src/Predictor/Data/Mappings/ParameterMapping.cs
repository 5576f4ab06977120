using System;
using System.Data;
using MappingType = Lorleno.Client.BusinessEntity.Interfaces.Enums.MappingType;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Degradation;
using Lorleno.Common.CException;

namespace Lorleno.Client.BusinessEntity.Predictor.Data.Mappings
{
	/// <summary>
	/// An object that maps an intermediate database column
	/// to an lorleno database column for predictions.
	/// </summary>
	[MapInheritance(MapInheritanceType.OwnTable)]
	[HasSelfValidation]
	internal class ParameterMapping : Mapping
	{
		[PersistentAttribute("Parent")]
		private ParameterData parent;

		/// <summary>
		/// The lorleno column name is the parent identity's Oid as text, and the display name is its
		/// short description.
		/// </summary>
		public ParameterMapping(UnitOfWork session, IParameterData parent)
			: base(session, parent.Identity.Oid.ToString(), MappingType.ParameterData) 
		{
			if(parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			this.SetPropertyValue("parent", ref this.parent, (ParameterData) parent);
			this.DisplayName = parent.Identity.ShortDescription;
		}

		/// <summary>
		/// Constructor only intended for XPO to call. I have made it protected since it is never to be called by the client.
		/// </summary>
		/// <param name="session"></param>
		protected ParameterMapping(UnitOfWork session) : base(session) {}

		#region Public Fields
		
		[PersistentAlias("parent")]
		public IParameterData Parent
		{
			get { return this.parent; }
		}

		#endregion
	

		#region Override methods

		protected override bool ExternalDataContains(string columnName)
		{
			// Column names are looked up on the parent's own parent data.
			if(this.Parent.Parent.ExternalColumnNames.Contains(columnName))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Parameters pass through unscaled and always count as in range. Missing data becomes "0",
		/// so a value is always written.
		/// </summary>
		protected override string ScaleData(string data, out bool isInScalingRange)
		{
			isInScalingRange = true;
			return (data == null) ? "0" : data;
		}

		#endregion

		
	}
}

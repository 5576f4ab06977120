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
using Lorleno.Common.Degradation;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.CException;
using Lorleno.Client.BusinessEntity.Predictor.Data.Scalings;

namespace Lorleno.Client.BusinessEntity.Predictor.Data.Mappings
{
	/// <summary>
	/// An object that maps an intermediate database column
	/// to an lorleno database column for predictions.
	/// </summary>
	[MapInheritance(MapInheritanceType.OwnTable)]
	[HasSelfValidation]
	internal class TypeMapping : Mapping
	{
		#region Private Fields

		[PersistentAttribute("Parent")]
		private TypeData parent;

		#endregion
		#region Constructors

		/// <summary>
		/// The lorleno column name is the parent identity's Oid as text. Eight scalings are created,
		/// with scores from -1 to 6.
		/// </summary>
		public TypeMapping(UnitOfWork session, ITypeData parent)
			: base(session, parent.Identity.Oid.ToString(), MappingType.Type) 
		{
			if(parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			this.SetPropertyValue("parent", ref this.parent, (TypeData) parent);
			this.DisplayName = parent.Identity.ShortDescription;

			// The loop runs for i = -1, 0, 1, … 6, which gives eight ServiceScaling objects.
			for(int i = -1; i <= 6; i++)
			{
				new ServiceScaling(session, i, this);
			}
		}

		/// <summary>
		/// Constructor only intended for XPO to call. I have made it protected since it is never to be called by the client.
		/// </summary>
		/// <param name="session"></param>
		protected TypeMapping(UnitOfWork session) : base(session) {}

		#endregion

		#region Public Fields

		[PersistentAlias("parent")]
		public ITypeData Parent
		{
			get { return this.parent; }
		}

		#endregion

		#region Prediction Support

		protected override bool ExternalDataContains(string columnName)
		{
			// Column names are looked up on the type's parent data.
			if(this.Parent.Parent.ExternalColumnNames.Contains(columnName))
			{
				return true;
			}
			return false;
		}

		protected override string ScaleData(string data, out bool isInScalingRange)
		{
			// The first accepting scaling wins, and its value is cast as a type value because this
			// mapping is a TypeMapping.
			foreach(IScaling scaling in this.Scalings)
			{
				if(scaling.CanScale(data))
				{
					isInScalingRange = true;
					return scaling.ScaledValue;
				}
			}

			isInScalingRange = false;
			// "N/A" marks data that no scaling accepts.
			return "N/A";
		}

		#endregion
	}
}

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

namespace Lorleno.Client.BusinessEntity.Predictor.Data.Mappings
{
	/// <summary>
	/// An object that maps an intermediate database column
	/// to an lorleno database column for predictions.
	/// </summary>
	[MapInheritance(MapInheritanceType.OwnTable)]
	[HasSelfValidation]
	internal class ServiceRatingDateMapping : Mapping
	{
		#region Private Fields

		[PersistentAttribute("Parent")]
		private ServiceData parent;

		#endregion
		#region Constructors

		/// <summary>
		/// The lorleno column name is the parent identity's Oid as text, and the display name is its
		/// short description.
		/// </summary>
		public ServiceRatingDateMapping(UnitOfWork session, IServiceData parent)
			: base(session, parent.Identity.Oid.ToString(), MappingType.Service) 
		{
			if(parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			this.SetPropertyValue("parent", ref this.parent, (ServiceData) parent);
			this.DisplayName = parent.Identity.ShortDescription;
		}

		/// <summary>
		/// Constructor only intended for XPO to call. I have made it protected since it is never to be called by the client.
		/// </summary>
		/// <param name="session"></param>
		protected ServiceRatingDateMapping(UnitOfWork session) : base(session) {}

		#endregion

		#region Public Fields
		
		[PersistentAlias("parent")]
		public IServiceData Parent
		{
			get { return this.parent; }
		}

		#endregion

		#region Prediction Support

		/// <summary>
		/// Rating dates pass through unchanged and always count as in range, including null. No
		/// date parsing happens here.
		/// </summary>
		protected override string ScaleData(string data, out bool isInScalingRange)
		{
				isInScalingRange = true;
				return data;
		}

		protected override bool ExternalDataContains(string columnName)
		{
			// Column names are looked up on the service's parent data.
			if(this.Parent.Parent.ExternalColumnNames.Contains(columnName))
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}

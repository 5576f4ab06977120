/*
 * Maps an external column to a service and turns each raw value into a score string. The parent
 * data's ServiceScalingMethod chooses one of three paths. Percent accepts any non-negative number.
 * Index accepts numbers from 0 to 1. Any other method falls back to the eight ServiceScaling
 * ranges created in the constructor. Input that is not accepted yields "N/A" with isInScalingRange
 * false.
 */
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
using Lorleno.Common;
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
	internal class ServiceMapping : Mapping
	{
		#region Private Fields

		[PersistentAttribute("Parent")]
		private ServiceData parent;

		#endregion
		#region Constructors

		/// <summary>
		/// The lorleno column name is the parent identity's Oid as text. Eight scalings are created,
		/// with scores from -1 to 6.
		/// </summary>
		public ServiceMapping(UnitOfWork session, IServiceData parent)
			: base(session, parent.Identity.Oid.ToString(), MappingType.Service) 
		{
			if(parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			this.SetPropertyValue("parent", ref this.parent, (ServiceData) parent);
			this.DisplayName = parent.Identity.ShortDescription;

			// Runs for i from -1 to 6 inclusive, giving eight scalings whose Hierarchy score is i.
			for(int i = -1; i <= 6; i++)
			{
				new ServiceScaling(session, i, this);
			}
		}

		/// <summary>
		/// Constructor only intended for XPO to call. I have made it protected since it is never to be called by the client.
		/// </summary>
		/// <param name="session"></param>
		protected ServiceMapping(UnitOfWork session) : base(session) {}

		#endregion

		#region Public Fields
		
		[PersistentAlias("parent")]
		public IServiceData Parent
		{
			get { return this.parent; }
		}

		#endregion

		#region Prediction Support

		protected override bool ExternalDataContains(string columnName)
		{
			if(this.Parent.Parent.ExternalColumnNames.Contains(columnName))
			{
				return true;
			}
			return false;
		}

		protected override string ScaleData(string data, out bool isInScalingRange)
		{
			isInScalingRange = false;
			// "N/A" is both the reply for rejected input and the marker for "no scaling matched
			// yet" in the loop below.
			string resultString = "N/A";
			double resultDouble;
			// Read again on every call, so a change to the parent's method applies to the next
			// value scaled.
			ScalingMethod scalingMethod = this.parent.Parent.ServiceScalingMethod;

			switch (scalingMethod)
			{
				case (ScalingMethod.Percent):
				{

					// double.TryParse uses the current culture, so the accepted decimal separator
					// depends on it.
					if (double.TryParse(data, out resultDouble) && resultDouble >= 0)
					{
						isInScalingRange = true;
						// Returns the parsed number re-formatted, e.g. "050" becomes "50".
						return resultDouble.ToString();
					}
					return resultString;
				}				
				case (ScalingMethod.Index):
				{
					if (double.TryParse(data, out resultDouble) && resultDouble >= 0 && resultDouble <= 1)
					{
						isInScalingRange = true;
						// Index returns the input string unchanged, e.g. "0.25", whereas Percent
						// re-formats it.
						return data;
					}
					else
					{
						return resultString;
					}
				}
			}

			// Unlike the early-return mappings, every matching scaling is checked and the highest
			// integer score is kept.
			foreach(IScaling scaling in this.scalings)
			{
				if(scaling.CanScale(data))
				{
					// First match: take its value as it stands.
					if(!isInScalingRange || resultString == "N/A")
					{
						isInScalingRange = true;
						resultString = scaling.ScaledValue;
					}
					else
					{
						int currentIndex = 0;
						// A failed parse leaves 0, so non-numeric scaled values compare as 0.
						Int32.TryParse(resultString, out currentIndex);
						int index = 0;
						Int32.TryParse(scaling.ScaledValue, out index);
						// Example: input matching scalings with scores 2 and 4 first sets "2",
						// then 4 > 2 replaces it with "4".
						if(index > currentIndex)
						{
							resultString = index.ToString();
						}
					}
				}
			}
			return resultString;
		}
		#endregion
	}
}

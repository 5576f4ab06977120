using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Common.CException;
using Lorleno.Common.Scaling;
using Lorleno.Client.BusinessEntity.Predictor.Data.Mappings;

namespace Lorleno.Client.BusinessEntity.Predictor.Data.Scalings
{
	#region Scaling

	/// <summary>
	/// This is the base for all scalings. It holds the owning mapping and the raw range string that
	/// decides which inputs this scaling accepts.
	/// </summary>
	[MapInheritance(MapInheritanceType.OwnTable)]
	[HasSelfValidation]
	public class Scaling : HierarchyObject, IScaling
	{
		#region Private Fields

		[PersistentAttribute("Mapping"), Association]
		private Mapping mapping;
		/// <summary>
		/// This holds the cleaned form of the range text.
		/// </summary>
		private string rawDataValues;
		/// <summary>
		/// These are the ranges parsed from rawDataValues, which CanScale uses.
		/// </summary>
		private Lorleno.Common.Scaling.IScale[] scales;

		#endregion
		#region Public Fields

		[PersistentAlias("mapping")]
		public IMapping Mapping
		{
			get { return mapping; }
		}

		[Size(SizeAttribute.Unlimited)]
		public string RawDataValues
		{
			get 
			{ 
				return rawDataValues; 
			}
			set 
			{
				// The value is cleaned before it is stored, so the getter returns the cleaned
				// text, not what was assigned.
				string enforcedValue = ScalingHelper.CleanupScalingValue(value);
				SetPropertyValue("RawDataValues", ref rawDataValues, enforcedValue);
				// The cached scales are rebuilt on every set. The parse result is ignored here and
				// reported by CheckRawDataValues instead.
				ScalingHelper.TryGetScales(RawDataValues, out scales);
			}
		}

		#endregion

		#region Validation

		[SelfValidation(Ruleset = "RawDataValues")]
		protected void CheckRawDataValues(ValidationResults results)
		{
			// This parses the range again and also refreshes the cached scales as a side effect.
			if(!ScalingHelper.TryGetScales(RawDataValues, out this.scales))
			{
				results.AddResult(new ValidationResult("The scaling string is invalid!", this, "RawDataValues", null, null, null));
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// A null mapping throws. The mapping must be a Mapping instance, or the cast fails.
		/// </summary>
		public Scaling(UnitOfWork session, int score, IMapping mapping)
			: base(session, score)
		{
			if(mapping == null)
			{
				throw new ArgumentNullException("mapping");
			}
			this.SetPropertyValue("mapping", ref this.mapping, (Mapping) mapping);
		}

		/// <summary>
		/// Constructor only intended for XPO to call. I have made it protected since it is never to be called by the client.
		/// </summary>
		/// <param name="session"></param>
		protected Scaling(UnitOfWork session) : base(session) {}

		#endregion

		#region IScaling Members

		/// <summary>
		/// The value to use if the scaling is applied.
		/// </summary>
		public virtual string ScaledValue
		{
			get { return this.Hierarchy.ToString(); }
		}

		/// <summary>
		/// Is the string within the scaled range.
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public bool CanScale(string input) 
		{
			// This uses the scales from the last set of RawDataValues or from the last validation.
			return ScalingHelper.CanScale(input, this.scales);
		}

		/// <summary>
		/// Abstracting the implementation from the interface.
		/// </summary>
		bool ILorlenoPersistentObject.IsDeleted
		{
			get { return base.IsDeleted; }
		}

		#endregion

	}

	#endregion
}

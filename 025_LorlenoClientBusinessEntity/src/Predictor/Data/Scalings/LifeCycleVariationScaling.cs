using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Predictor.Data.Scalings;
using Lorleno.Client.BusinessEntity.Predictor.Template;

namespace Lorleno.Client.BusinessEntity.Predictor.Data.Scalings
{
	/// <summary>
	/// The scaling is stored in its own table, and its variation link is persisted in the column
	/// "Variation".
	/// </summary>
	[MapInheritance(MapInheritanceType.OwnTable)]
	public class LifeCycleVariationScaling : Scaling
	{
		[PersistentAttribute("Variation"), Association]
		private Core.LifeCycleVariation variation;

		#region Constructors

		/// <summary>
		/// The score is always zero, because the match comes from the variation, not from a
		/// hierarchy score. A null variation throws, and a variation that is not a
		/// LifeCycleVariation fails the cast.
		/// </summary>
		public LifeCycleVariationScaling(UnitOfWork session, Interfaces.Core.IVariation variation, Interfaces.Data.IMapping mapping)
			: base(session, 0, mapping)
		{
			if(variation == null)
			{
				throw new ArgumentNullException("variation");
			}
			this.SetPropertyValue("variation", ref this.variation, (Core.LifeCycleVariation) variation);
		}

		/// <summary>
		/// Constructor only intended for XPO to call. I have made it protected since it is never to be called by the client.
		/// </summary>
		/// <param name="session"></param>
		protected LifeCycleVariationScaling(UnitOfWork session) : base(session) {}

		#endregion

		#region Public Fields

		[PersistentAlias("variation")]
		public Interfaces.Core.IVariation Variation
		{
			get { return variation; }
		}

		#endregion


		#region IScaling Members

		/// <summary>
		/// The value to use if the scaling is applied.
		/// </summary>
		public override string ScaledValue
		{
			get 
			{
				// When raw data falls in this scaling's range, the variation's unique name is the
				// value written.
				return variation.UniqueName;
			}
		}

		#endregion

	}
}

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Predictor.Data.Mappings;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using Lorleno.Client.BusinessEntity.Interfaces;

namespace Lorleno.Client.BusinessEntity.Predictor.Data.Scalings
{
	[MapInheritance(MapInheritanceType.OwnTable)]
	public class ServiceScaling : Scaling
	{
		#region Constructors

		/// <summary>
		/// The score becomes the hierarchy value from which ScaledValue is cast.
		/// </summary>
		public ServiceScaling(UnitOfWork session, int score, Interfaces.Data.IMapping mapping)
			: base(session, score, mapping) {}

		/// <summary>
		/// Constructor only intended for XPO to call. I have made it protected since it is never to be called by the client.
		/// </summary>
		/// <param name="session"></param>
		protected ServiceScaling(UnitOfWork session) : base(session) {}
		#endregion

		#region IScaling Members

		/// <summary>
		/// The value to use if the scaling is applied.
		/// </summary>
		public override string ScaledValue
		{
			get 
			{
				// When a TypeMapping owns this scaling, its hierarchy is cast as a type value. Any
				// other owner casts it as a service value.
				if(this.Mapping is TypeMapping)
				{
					return UtilAssetEntity.CastTypeScaledValue(Hierarchy);
				}

				return UtilAssetEntity.CastServiceScaledValue(Hierarchy);
			}
		}

		#endregion

	}
}

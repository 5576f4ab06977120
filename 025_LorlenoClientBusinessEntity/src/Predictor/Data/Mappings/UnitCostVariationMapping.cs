/*
 * Maps a data column onto the parent template's unit-cost variations, creating one
 * UnitCostVariationScaling per variation. Rows are stored in the "VariationMapping" table. The
 * constructor passes MappingType.LifeCycleVariation to the base. VariationCollectionChangedEvent
 * keeps the scalings in step with the variation collection. Scaling returns the matching
 * variation's unique name.
 */
using System.Data;
using MappingType = Lorleno.Client.BusinessEntity.Interfaces.Enums.MappingType;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Common.CException;
using Lorleno.Client.BusinessEntity.Interfaces;
using System.Linq;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Predictor.Data.Scalings;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.BusinessEntity.Predictor.Data.Mappings
{
	/// <summary>
	/// An object that maps an intermediate database column
	/// to an lorleno database column for predictions.
	/// </summary>
	[MapInheritance(MapInheritanceType.OwnTable)]
	[HasSelfValidation]
	[Persistent("VariationMapping")]
	internal class UnitCostVariationMapping : StaticMapping
	{
		public UnitCostVariationMapping(UnitOfWork session, string lorlenoColumnName, Interfaces.Core.IData parent)
			: base(session, lorlenoColumnName, MappingType.LifeCycleVariation, parent) 
		{
			// Parent must already be set by the base constructor; later variations arrive only
			// through the event handler.
			foreach(IVariation variation in this.Parent.ParentTemplate.UnitCostVariations)
			{
				new UnitCostVariationScaling(session, variation, this);
			}

		}

		/// <summary>
		/// Constructor only intended for XPO to call. I have made it protected since it is never to be called by the client.
		/// </summary>
		/// <param name="session"></param>
		protected UnitCostVariationMapping(UnitOfWork session) : base(session) {}

		#region Prediction Support

		protected override string ScaleData(string data, out bool isInScalingRange)
		{
			// Stops at the first scaling in collection order whose ranges accept the input.
			foreach(IScaling scaling in this.Scalings)
			{
				if(scaling.CanScale(data))
				{
					isInScalingRange = true;
					return scaling.ScaledValue;
				}
			}
			isInScalingRange = false;
			// No match gives null with isInScalingRange false.
			return null;
		}

		/// <summary>
		/// newMax is ignored because the scalings track variations, not a numeric range.
		/// </summary>
		protected override void changeScalings(int newMax)
		{
			// This scaling object doesn't have a scale...
		}

		#endregion

		#region Event Handlers

		public void VariationCollectionChangedEvent(object sender, CollectionChangedEventArgs<IVariation> e)
		{
			ActionType type = e.ActionType;
			IVariation variation = e.Item;

			switch(type)
			{
				case(ActionType.Remove):
				{
					// Runs whether or not the removed variation is already deleted; null when no
					// scaling has that Oid, and every scaling is cast to UnitCostVariationScaling.
					IScaling scaling = this.Scalings.Where(o => ((UnitCostVariationScaling)o).Variation.Oid == e.Item.Oid).DefaultIfEmpty(null).First();
					if(scaling != null)
					{
						((LorlenoPersistentObject)scaling).Delete();
					}
					break;
				}
				case(ActionType.Add):
				{
					new UnitCostVariationScaling((UnitOfWork)this.Session, variation, this);
					break;
				}
				default:
				{
					// Only Add and Remove are handled; anything else throws.
					throw new CNoMatchException("ActionType");
				}
			}
		}

		#endregion
	}
}

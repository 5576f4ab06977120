/*
 * Maps a data column onto the parent template's life-cycle variations by giving each variation one
 * LifeCycleVariationScaling owned by this mapping. The constructor creates these scalings from the
 * variations present at that moment. VariationCollectionChangedEvent then adds or deletes scalings
 * as the variation collection changes. Scaling an input returns the unique name of the variation
 * whose raw value ranges accept it.
 */
using System.Data;
using MappingType = Lorleno.Client.BusinessEntity.Interfaces.Enums.MappingType;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Predictor.Data.Scalings;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Common.CException;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using System.Linq;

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
	internal class LifeCycleVariationMapping : StaticMapping
	{
		public LifeCycleVariationMapping(UnitOfWork session, string lorlenoColumnName, Interfaces.Core.IData parent)
			: base(session, lorlenoColumnName, MappingType.LifeCycleVariation, parent) 
		{
			// Parent is read here, so this depends on the base constructor having already stored
			// the parent; variations added later are covered only through
			// VariationCollectionChangedEvent.
			foreach(IVariation variation in this.Parent.ParentTemplate.LifeCycleVariations)
			{
				// The result is not kept because the Scaling constructor links the new object to
				// this mapping through the association.
				new LifeCycleVariationScaling(session, variation, this);
			}
		}

		/// <summary>
		/// Constructor only intended for XPO to call. I have made it protected since it is never to be called by the client.
		/// </summary>
		/// <param name="session"></param>
		protected LifeCycleVariationMapping(UnitOfWork session) : base(session) {}

		#region Prediction Support

		protected override string ScaleData(string data, out bool isInScalingRange)
		{
			// The first scaling in collection order that accepts the input wins, so overlapping
			// ranges resolve to the earlier variation.
			foreach(IScaling scaling in this.Scalings)
			{
				if(scaling.CanScale(data))
				{
					isInScalingRange = true;
					return scaling.ScaledValue;
				}
			}

			isInScalingRange = false;
			// Unmatched input yields null, not "N/A", with isInScalingRange false.
			return null;
		}

		/// <summary>
		/// newMax is ignored; the set of scalings follows the variation list, not a score range.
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
					// A scaling is deleted only while the removed variation itself is not yet
					// deleted.
					if(!((LorlenoPersistentObject)e.Item).IsDeleted)
					{
						// Matches on Oid; DefaultIfEmpty(null).First() yields null when nothing
						// matches, and every scaling is cast to LifeCycleVariationScaling.
						IScaling scaling = this.Scalings.Where(o => ((LifeCycleVariationScaling)o).Variation.Oid == e.Item.Oid).DefaultIfEmpty(null).First();
						if(scaling != null)
						{
							((LorlenoPersistentObject)scaling).Delete();
						}
					}
					break;
				}
				case(ActionType.Add):
				{
					new LifeCycleVariationScaling((UnitOfWork)this.Session, variation, this);
					break;
				}
				default:
				{
					// Any action other than Add or Remove throws.
					throw new CNoMatchException("ActionType");
				}
			}
		}

		#endregion
	}
}

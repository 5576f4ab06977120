/*
 * Stands in for a model behind the IModel interface without behaviour. It carries a fresh
 * MockTemplate as its parent, empty type-setting, life-cycle-reduction and simulation lists, and a
 * settable TriggerOption. Every interface collection getter builds a new empty list on each read,
 * and the other methods and the PropertyChanged event do nothing. Its state therefore changes only
 * through TriggerOption and the public setters inherited from MockBase.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Data.MockEntity
{
   public class MockModel : MockBase, IModel
   {
      /// <summary>
      /// MockBase's constructor runs first. This one then creates a separate MockTemplate for each
      /// instance, so models never share a parent.
      /// </summary>
      public MockModel()
      {
         ParentTemplate = new MockTemplate();            
         // The lists are created without a capacity argument but stay empty, since nothing here
         // adds to them.
         TypeSettings = new List<ITypeSettings>();
         LifeCycleReductions = new List<ILifeCycleReduction>();
         Simulations = new List<ISimulation>();            
      }

      /// <summary>
      /// Gets the template owning this model
      /// </summary>
      public ITemplate ParentTemplate { get; private set; }

      /// <summary>
      /// Gets the type settings
      /// </summary>
      public IEnumerable<ITypeSettings> TypeSettings { get; private set; }

      /// <summary>
      /// Gets the life cycle reductions
      /// </summary>
      public IEnumerable<ILifeCycleReduction> LifeCycleReductions { get; private set; }

      /// <summary>
      /// Gets the simulations on this model.
      /// </summary>
      public IEnumerable<ISimulation> Simulations { get; private set; }

      /// <summary>
      /// Gets or sets the trigger option.
      /// </summary>
      /// <value>
      /// The trigger option.
      /// </value>
      public TriggerOption TriggerOption { get; set; }

      #region ISupportValidation Members

      /// <summary>
      /// Handlers are neither stored nor called, so changing TriggerOption or a description raises
      /// no notification.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged
      {
         add { }
         remove { }
      }

      #endregion
      /// <summary>
      /// Returns a new empty array on every call and ignores identity, null included.
      /// </summary>
      public ISettings[] IdentitiedCreated(IIdentity identity)
      {
         return new ISettings[0];
      }

      #region Implementation of ITemplateComponent

      /// <summary>
      /// These explicit implementations are reachable only through an IModel or ITemplateComponent
      /// reference. Each read allocates a new empty list, so two reads never return the same
      /// instance.
      /// </summary>
      IEnumerable<IServiceModel> IModel.ServiceSettings
      {
         get { return new List<IServiceModel>(0); }
      }

      IEnumerable<ITreatmentModel> IModel.TreatmentSettings
      {
         get { return new List<ITreatmentModel>(0); }
      }

      IEnumerable<IServiceSettings> ITemplateComponent.ServiceSettings
      {
         get { return new List<IServiceSettings>(0); }
      }

      IEnumerable<ITreatmentSettings> ITemplateComponent.TreatmentSettings
      {
         get { return new List<ITreatmentSettings>(0); }
      }

      IEnumerable<IParameterSettings> ITemplateComponent.ParameterSettings
      {
         get { return new List<IParameterSettings>(0); }
      }

      #endregion

      #region Implementation of IModel

      /// <summary>
      /// Does nothing, so there are never service settings to load.
      /// </summary>
      public void LoadServiceSettingsIfHavent()
      {
      }

      #endregion
   }
}

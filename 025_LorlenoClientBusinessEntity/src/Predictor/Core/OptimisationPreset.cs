/*
 * Persisted optimisation preset bound to one Template, optionally linked to a Simulation, and
 * owning two aggregated child collections: per-year budget rows and per-service value rows.
 * Children are created through the Add methods, which build them in this preset's UnitOfWork with
 * this preset as owner. The Simulation setter keeps the simulation's Preset back-reference in step
 * with this side.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using DevExpress.Xpo;


namespace Lorleno.Client.BusinessEntity.Predictor.Core


{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class OptimisationPreset : LorlenoPersistentObject, IOptimisationPreset
    {
        [Persistent("Template"), Association]
        private Template template;

        public OptimisationPreset(UnitOfWork session, ITemplate template)
            : base(session)
        {
            // The template is set only here and has no setter, so a preset stays with its template
            // for life.
            SetPropertyValue("template", ref this.template, (Template) template);
        }

        private OptimisationPreset(UnitOfWork session)
            : base(session)
        {
        }

        [PersistentAlias("template")]
        public ITemplate Template
        {
            get { return template; }
        }

        [Persistent("Simulation")]
        private Simulation _simulation;

        [PersistentAlias("_simulation")]
        public ISimulation Simulation
        {
            get { return _simulation; }
            set
            {
                // Reassigning the same simulation does nothing.
                if (ReferenceEquals(_simulation, value)) return;
                var simulation = _simulation;
                _simulation = (Simulation) value;

                // While XPO loads the object from storage only the field is set, so loading never
                // rewrites any simulation's Preset link.
                if (IsLoading)
                    return;

                // The previous simulation is detached only if it still points at this preset, so
                // one already moved to another preset is left alone; the new simulation is then
                // pointed here.
                if (simulation != null && ReferenceEquals(simulation.Preset, this))
                {
                    simulation.Preset = null;
                }
                if (_simulation != null)
                {
                    _simulation.Preset = this;
                }
                SetPropertyValue("Simulation", ref _simulation, (Simulation) value);
            }
        }

        /// <summary>
        /// Aggregated makes these rows part of the preset, so they are saved and deleted with it.
        /// </summary>
        [Association(typeof(OptimisationPreYearPreset)), Aggregated]
        private XPCollection<IOptimisationPreYearPreset> optimisationpreyearpresets
        {
            get { return GetCollection<IOptimisationPreYearPreset>("optimisationpreyearpresets"); }
        }

        public IEnumerable<IOptimisationPreYearPreset> OptimisationPreYearPresets
        {
            get { return optimisationpreyearpresets; }
        }

        public IOptimisationPreYearPreset AddOptimisationPreYearPresets()
        {
            // The child's constructor sets its preset, which the association uses to add it to
            // this collection; the caller fills in the remaining fields.
            return new OptimisationPreYearPreset(UnitOfWork, this);
        }

        [Association(typeof(OptimisationPreServicePreset)), Aggregated]
        private XPCollection<IOptimisationPreServicePreset> optimisationpreservicepresets
        {
            get { return GetCollection<IOptimisationPreServicePreset>("optimisationpreservicepresets"); }
        }

        public IEnumerable<IOptimisationPreServicePreset> OptimisationPreServicePresets
        {
            get { return optimisationpreservicepresets; }
        }

        public IOptimisationPreServicePreset AddOptimisationPreServicePresets()
        {
            return new OptimisationPreServicePreset(UnitOfWork, this);
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set
            {
                SetPropertyValue("Description", ref _description, value);
            }
        }
        bool ILorlenoPersistentObject.IsDeleted => IsDeleted;
    }
}

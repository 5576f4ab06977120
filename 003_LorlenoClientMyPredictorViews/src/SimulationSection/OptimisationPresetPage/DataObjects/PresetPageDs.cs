/*
 * Builds the data for the optimisation preset page from a simulation's stored preset. The
 * constructor turns each per-year preset into a desired-service entry holding a year and a maximum
 * budget. It then expands each per-service preset across services and analysis years whenever its
 * name or year is the "All Services" or "All Years" wildcard, and passes every resulting service
 * and year pair to CreateServiceLevel, which merges them into one list. That list is written,
 * ordered by year, into dtDesiredDService, which the page binds alongside PreYearPreset.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.OptimisationPresetPage.DataObjects
{
    /// <summary>
    /// Plain holder for a year and budget pair; both values are set in the constructor and stay
    /// settable afterwards.
    /// </summary>
    public class PresetPagePreYear : IPresetPagePreYear
    {
        public PresetPagePreYear(int year, double budget)
        {
            Year = year;
            Budget = budget;
        }

        public int Year { get; set; }
        public double Budget { get; set; }

        public class PresetPagePreService : IPresetPagePreService
        {
            /// <summary>
            /// The avescore argument becomes AvgScore and threshold becomes ThresholdScore.
            /// </summary>
            public PresetPagePreService(int year, double avescore, double threshold, string name)
            {
                Year = year;
                AvgScore = avescore;
                ThresholdScore = threshold;
                Name = name;

            }

            public int Year { get; set; }
            public double AvgScore { get; set; }
            public double ThresholdScore { get; set; }
            public string Name { get; set; }
        }
    }

    [HasSelfValidation]
    public class PresetPageDs
    {
        /// <summary>
        /// The simulation's preset; when it is null the constructor stops early and both lists stay
        /// empty.
        /// </summary>
        private readonly IOptimisationPreset _preset;
        private List<Views.OptimizationView.OptimizationForm.IDesiredService> _preyearpreset;
        private List<Views.OptimizationView.OptimizationForm.IServicePara> _preServicepreset;

        public PresetPageDs(Lorleno.Client.BusinessEntity.Interfaces.Core.ISimulation sim)
        {
            _preset = sim.Preset;
            _preServicepreset = new List<Views.OptimizationView.OptimizationForm.IServicePara>();
            _preyearpreset = new List<Views.OptimizationView.OptimizationForm.IDesiredService>();
            if (_preset == null)
            {
                // Returning here leaves dtDesiredDService null rather than an empty table, so
                // anything bound to it receives null.
                return;
            }
            // Each per-year preset gives one entry, with its MaxBudget copied into MaximumBudget.
            foreach (var pj in _preset.OptimisationPreYearPresets)
            {
                var des = new Views.OptimizationView.OptimizationForm.DataObjects.DesiredService();
                des.Year = pj.Year;
                des.MaximumBudget = pj.MaxBudget;
                _preyearpreset.Add(des);
            }

            // The four branches cover every combination of wildcard and specific name and year. A
            // specific year string goes through Convert.ToInt16, so it must be numeric and within
            // the Int16 range or the constructor throws. For example, name "All Services" with
            // year "2020" applies the value to every template service for 2020.
            foreach (var pj in _preset.OptimisationPreServicePresets)
            {
                if (pj.ServiceName != "All Services" && pj.Year != "All Years")
                {
                    CreateServiceLevel(pj, pj.Service, System.Convert.ToInt16(pj.Year));
                    continue;
                }
                if (pj.ServiceName != "All Services" && pj.Year == "All Years")
                {
                    foreach (var year in sim.AnalysisYears)
                    {
                        CreateServiceLevel(pj, pj.Service, year.Year);
                    }
                    continue;
                }

                if (pj.ServiceName == "All Services" && pj.Year != "All Years")
                {
                    foreach (var service in sim.Template.ServiceIdentities)
                    {
                        CreateServiceLevel(pj, service, System.Convert.ToInt16(pj.Year));
                    }
                    continue;
                }

                // Both wildcards apply the value to every service in every analysis year, so 3
                // services and 5 years make 15 calls.
                if (pj.ServiceName == "All Services" && pj.Year == "All Years")
                {
                    foreach (var service in sim.Template.ServiceIdentities)
                    {
                        foreach (var year in sim.AnalysisYears)
                        {
                            CreateServiceLevel(pj, service, year.Year);
                        }
                    }
                    continue;
                }
            }
            // The table is filled only after all presets are merged, so each row carries the final
            // scores for its service and year.
            this.dtDesiredDService = Desired_CreateDataTable();
            // OrderBy is stable, so entries that share a year keep the order in which they were
            // first added.
            foreach (var ds in _preServicepreset.OrderBy(ds => ds.Year))
            {
                var dr = dtDesiredDService.NewRow();
                dr["Year"] = ds.Year;
                dr["Name"] = ds.Name;
                dr["AvgScore"] = ds.AvgScore;
                dr["ThresholdScore"] = ds.ThresholdScore;
                dtDesiredDService.Rows.Add(dr);
            }
        }


        /// <summary>
        /// Looks for an entry whose Name equals the service's ShortDescription and whose year
        /// matches. If one exists, only the score chosen by ValueType is overwritten, so a later
        /// preset replaces an earlier value for the same field. If none exists, a new ServicePara
        /// is appended with the other score set to 0. For example, an Average preset of 70 for 2021
        /// creates an entry with AvgScore 70 and ThresholdScore 0.
        /// </summary>
        private void CreateServiceLevel(IOptimisationPreServicePreset preServicePreset, Lorleno.Client.BusinessEntity.Interfaces.Identities.IServiceIdentity service, int year)
        {
            var presetService =
                _preServicepreset.Where(x => x.Name == service.ShortDescription && x.Year == year).FirstOrDefault();
            if (presetService != null)
            {

                // Any ValueType other than Average is treated as a threshold value.
                if (preServicePreset.ValueType == ValueType.Average)
                {
                    presetService.AvgScore = preServicePreset.Value;
                }
                else
                {

                    presetService.ThresholdScore = preServicePreset.Value;
                }
            }
            else
            {
                if (preServicePreset.ValueType == ValueType.Average)
                {
                    var servicepara2 = new Views.OptimizationView.OptimizationForm.DataObjects.DesiredService.ServicePara(year, service);
                    servicepara2.AvgScore = preServicePreset.Value;
                    // The unused score starts at 0 until a later preset of the other kind is
                    // matched to this entry.
                    servicepara2.ThresholdScore = 0;
                    presetService = servicepara2;
                }
                else
                {
                    var servicepara2 = new Views.OptimizationView.OptimizationForm.DataObjects.DesiredService.ServicePara(year, service);
                    servicepara2.ThresholdScore = preServicePreset.Value;
                    servicepara2.AvgScore = 0;
                    presetService = servicepara2;
                }
                _preServicepreset.Add(presetService);
            }
        }

        /// <summary>
        /// Returns the internal list itself rather than a copy.
        /// </summary>
        public IEnumerable<Views.OptimizationView.OptimizationForm.IDesiredService> PreYearPreset
        {
            get
            {
                return _preyearpreset;
            }
        }


        /// <summary>
        /// Filled only by the constructor, and only when a preset exists.
        /// </summary>
        public DataTable dtDesiredDService;

        /// <summary>
        /// These column names are the string keys used when rows are written in the constructor;
        /// any mismatch throws at runtime.
        /// </summary>
        private DataTable Desired_CreateDataTable()
        {
            return new DataTable
            {
                Columns =
                   {
         { "Year",typeof(int) },
         { "Name", typeof(string) },
         { "AvgScore", typeof(double) },
         { "ThresholdScore",typeof(double) }
                    }
            };
        }

    }
}

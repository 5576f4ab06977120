using System.Collections.Generic;
using System.Linq;
using Cysalix.Integration.Export;
using Cysalix.Integration.TechOne;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;

namespace Lorleno.Client.MyPredictor.TechOne
{
    /// <summary>
    /// What the TechnologyOne export wizard gathers: the simulation whose treatments are sent, the T1 web
    /// service (URL, configuration, work system), the project to create from a project template, and the T1
    /// activity of each treatment.
    /// </summary>
    public class ExportWizardModel
    {
        /// <summary>The T1 Works and Assets service the wizard offers first (the stand-in on this machine).</summary>
        public const string DefaultWebUrl = "http://127.0.0.1:8731/T1/WorksAndAssets/";

        public ExportWizardModel(IPortfolio portfolio)
        {
            Portfolio = portfolio;
            Mappings = new List<MappingItem>();
            WebUrl = DefaultWebUrl;
        }

        public IPortfolio Portfolio { get; private set; }

        /// <summary>The simulations of every template of the portfolio.</summary>
        public IEnumerable<ISimulation> Simulations
        {
            get { return Portfolio == null ? Enumerable.Empty<ISimulation>() : Portfolio.Templates.SelectMany(t => t.Simulations); }
        }

        /// <summary>The activities of the work system, as the service lists them.</summary>
        public List<Activity> Activities { get; set; }

        public ISimulation Simulation { get; set; }

        public string WebUrl { get; set; }

        public string Configuration { get; set; }

        public string WorkSystem { get; set; }

        public string ProjectTemplate { get; set; }

        public string ProjectCode { get; set; }

        public string ProjectDescription { get; set; }

        public List<MappingItem> Mappings { get; private set; }

        /// <summary>
        /// One mapping per treatment the simulation's result applies, holding its cost over all years; the
        /// activity codes are chosen afterwards.
        /// </summary>
        public void LoadMappings(IAnalysisResult result)
        {
            Mappings.Clear();
            foreach (var treatment in result.Years.SelectMany(y => y.Treatments).GroupBy(t => t.TreatmentName).OrderBy(g => g.Key))
            {
                Mappings.Add(new MappingItem(treatment.Key, treatment.Sum(t => t.Cost)));
            }
        }

        public WebServiceManager WebServiceManager
        {
            get { return new WebServiceManager(WebUrl, Configuration); }
        }

        /// <summary>
        /// The project to create: one item per activity, holding the summed cost of the treatments mapped to it.
        /// </summary>
        public ExportProject Project
        {
            get
            {
                var project = new ExportProject { ProjectCode = ProjectCode, Description = ProjectDescription };
                foreach (var activity in Mappings.GroupBy(m => m.ActivityCode))
                {
                    project.Items.Add(new ExportProjectItem(activity.Key, activity.Sum(m => m.Cost)));
                }

                return project;
            }
        }
    }
}

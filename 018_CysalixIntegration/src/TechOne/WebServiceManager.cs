using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Cysalix.Integration.Export;
using Cysalix.Integration.T1WebService;

namespace Cysalix.Integration.TechOne
{
    /// <summary>
    /// Talks to the T1 Works and Assets web service at the given URL, in the given T1 configuration.
    /// </summary>
    public class WebServiceManager
    {
        private readonly string _url;
        private readonly string _configuration;

        public WebServiceManager(string url, string configuration)
        {
            _url = url;
            _configuration = configuration;
        }

        /// <summary>The activities of the work system.</summary>
        public List<Activity> GetActivities(string workSystem, List<string> messages)
        {
            var response = CreateService().Activity_DoGetList(new Activity_DoGetListRequest { Auth = CreateAuthentication("Activity_DoGetList"), WorkSystemName = workSystem });
            AddMessages(response, messages);
            return (response.Activities ?? new ActivityItem[0]).Select(item => new Activity(item.ActivityCode, item.Description)).ToList();
        }

        /// <summary>
        /// Creates the project in the work system from the project template, with one operational item per
        /// activity holding its budget. False when the service refuses it; its reasons are added to the messages.
        /// </summary>
        public bool CreateProject(string workSystem, string projectTemplate, ExportProject project, List<string> messages)
        {
            var request = new Project_DoCreateRequest
            {
                Auth = CreateAuthentication("Project_DoCreate"),
                Project = new ProjectBase
                {
                    WorkSystemName = workSystem,
                    ProjectCode = project.ProjectCode,
                    TemplateProjectCode = projectTemplate,
                    Description = project.Description
                },
                OperationalItems = project.Items.Select(item => new Project_OperationalItemBase
                {
                    WorkSystemName = workSystem,
                    ProjectCode = project.ProjectCode,
                    ActivityCode = item.ActivityCode,
                    BudgetAmount1 = item.Cost.ToString(CultureInfo.InvariantCulture)
                }).ToArray()
            };

            var response = CreateService().Project_DoCreate(request);
            AddMessages(response, messages);
            return response.Successful;
        }

        private static void AddMessages(ResponseBase response, List<string> messages)
        {
            if (messages != null && response.Messages != null)
            {
                messages.AddRange(response.Messages);
            }
        }

        private WorksAndAssetsService CreateService()
        {
            return new WorksAndAssetsService(_url);
        }

        private Authentication CreateAuthentication(string functionName)
        {
            return new Authentication { Config = _configuration, FunctionName = functionName };
        }
    }
}

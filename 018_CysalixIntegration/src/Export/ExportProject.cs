using System.Collections.Generic;

namespace Cysalix.Integration.Export
{
    /// <summary>
    /// A works project to export: its code and description and the budget of each activity.
    /// </summary>
    public class ExportProject
    {
        public ExportProject()
        {
            Items = new List<ExportProjectItem>();
        }

        public string ProjectCode { get; set; }

        public string Description { get; set; }

        public List<ExportProjectItem> Items { get; private set; }
    }
}

/*
 * Represents one column that can be checked into the project name template. It carries its current
 * ordering position and the default position it returns to when unchecked.
 */
namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class ProjectSetupRecordViewModel
    {
        public ProjectSetupRecordViewModel(int rootHierarchy, string columnName)
        {
            IsChecked = false;
            Name = columnName;
            // Both start equal, and ProjectSetupViewModel later changes only Hierarchy.
            Hierarchy = RootHierarchy = rootHierarchy;
        }

        public bool IsChecked { get; set; }
        public string Name { get; private set; }
        public int Hierarchy { get; set; }
        public int RootHierarchy { get; private set; }
    }
}

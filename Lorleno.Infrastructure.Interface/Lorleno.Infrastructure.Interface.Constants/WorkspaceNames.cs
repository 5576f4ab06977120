namespace Lorleno.Infrastructure.Interface.Constants
{
    /// <summary>
    /// Workspaces are found by these names; a workspace control carries the same string as its Name.
    /// The section spaces are named by the MyPredictor views that hold them.
    /// </summary>
    public class WorkspaceNames
    {
        public const string LayoutWorkspace = "Lorleno.Infrastructure.Interface.Constants.WorkspaceNames - LayoutWorkspace";
        public const string MainDisplayWorkspace = "Lorleno.Infrastructure.Interface.Constants.WorkspaceNames - MainDisplayWorkspace";
        public const string ModalWindows = "Lorleno.Infrastructure.Interface.Constants.WorkspaceNames - ModalWindows";
        public const string TemplateSectionSpace = "Lorleno.Client.MyPredictor.Interface.Constants.WorkspaceNames - Template Section Space";
        public const string McdmSectionSpace = "Lorleno.Client.MyPredictor.Interface.Constants.WorkspaceNames - MCDM Section Space";
    }
}

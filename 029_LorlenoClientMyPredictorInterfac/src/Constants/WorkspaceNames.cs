/*
 * Adds two workspace name constants to the inherited set; each uses this class's full name as
 * prefix, so their texts stay distinct.
 */
namespace Lorleno.Client.MyPredictor.Interface.Constants {
    public class WorkspaceNames : Infrastructure.Interface.Constants.WorkspaceNames {
        public const string SECTION_SPACE = "Lorleno.Client.MyPredictor.Interface.Constants.WorkspaceNames - Template Section Space";
        public const string MCDM_SECTION_SPACE = "Lorleno.Client.MyPredictor.Interface.Constants.WorkspaceNames - MCDM Section Space";
    }
}

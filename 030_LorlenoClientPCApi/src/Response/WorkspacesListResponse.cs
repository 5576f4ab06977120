/*
 * Wraps a workspace list with a success flag and error text, none of them renamed for JSON.
 */
using System.Collections.Generic;

namespace Lorleno.Client.PCApi.Response
{
    public class WorkspacesListResponse : ErrorResponseModel
    {
        public bool Successful { get; set; }

        public string Error { get; set; }

        public List<WorkspaceResponse> Workspaces { get; set; }

    }
}

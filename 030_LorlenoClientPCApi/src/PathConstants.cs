/*
 * Supplies API paths, as string constants and as builders that splice IDs into them. Builders join
 * segments with slashes, and each Guid appears in its default hyphenated form. Every path except
 * ASSET_CATEGORIES is relative, with no host or leading slash. Data snapshot and simulation
 * settings reads add a trailing version segment taken from MITEZAVersionHelper, while the create,
 * upload and spatial paths carry no version.
 */
using MITEZA.AWS.Common.Versioning;
using System;

namespace Lorleno.Client.PCApi
{
    public static class PathConstants
    {
        /// <summary>
        /// Several constants hold equal strings but are separate values: WORKSPACES equals
        /// GET_WORKSPACES, DATA_SNAPSHOTS equals GET_DS, and SIMULATION_SETTINGS equals GET_SS.
        /// Editing one leaves its twin unchanged.
        /// </summary>
        public const string
            //--- Backend Resources
            FILE_EXIST = "files/fileExist",
            UPLOAD = "files/upload",
            GET_PORTFOLIOS = "portfolios",
            GET_PROFILE = "profile",
            GET_SIMULATIONS = "simulations",
            GET_DS = "data-snapshots",
            GET_SS = "simulation-settings",
            GET_TASKS = "tasks",
            GET_WORKSPACES = "workspaces",
            MEMBERS = "members",
            WORKSPACES = "workspaces",
            STATUS = "status",
            //------- API--S3--FILE------------------------
            GET_AWSSECURITY_TOKEN = "files/UploadToken",

            DATA_SNAPSHOTS = "data-snapshots",
            SIMULATION_SETTINGS = "simulation-settings",
            ASSET_CATEGORIES = @"https://resources.example/asset-categories/mapping.json";



/// <summary>
/// Builds "portfolios/{id}/members" from the GET_PORTFOLIOS and MEMBERS segments.
/// </summary>
public static string GET_PORTFOLIO_MEMBERS(Guid portfolioId)
        {
            // '/api/v2/portfolios/{guid}/members'
            return $"{GET_PORTFOLIOS}/{portfolioId}/{MEMBERS}";
        }

        // "/api/v2/portfolios/{guid}/workspaces";
        public static string GET_WORKSPACES_BY_PF_ID(Guid portfolioId)
        {
            // Returns exactly the same string as CREATE_WORKSPACES.
            return $"{GET_PORTFOLIOS}/{portfolioId}/{WORKSPACES}";
        }

        // '/api/v2/workspaces/{guid}/simulations'
        public static string GET_SIMULATIONS_BY_WS_ID(Guid workspaceId)
        {
            return $"{WORKSPACES}/{workspaceId}/{GET_SIMULATIONS}";
        }


        /// <summary>
        /// The last segment comes from MITEZAVersionHelper, so the path changes whenever that helper
        /// reports a different version.
        /// </summary>
        public static string GET_DATASNAPSHOT_BY_ID(Guid dsId)
        {
            return $"{DATA_SNAPSHOTS}/{dsId}/{MITEZAVersionHelper.DatasnapshotVersion()}";
        }

        public static string GET_SIMULATION_SETTING_BY_ID(Guid ssId)
        {
            // As with data snapshots, the last segment follows whatever
            // SimulationSettingsVersion() returns.
            return $"{SIMULATION_SETTINGS}/{ssId}/{MITEZAVersionHelper.SimulationSettingsVersion()}";
        }

        public static string GET_SPATIAL_BY_DSID_AND_FORMAT(Guid dsId, string format)
        {
            // Uses a literal equal to DATA_SNAPSHOTS instead of the constant, and inserts format
            // into the query as given. Passing "esrijson" yields
            // "data-snapshots/{id}/spatial?format=esrijson".
            return $"{"data-snapshots"}/{dsId}/spatial?format={format}";
        }


        #region POST REQUESTS

        // '/api/v2/portfolios/{guid}/workspaces'
        public static string CREATE_WORKSPACES(Guid portfolioId)
        {
            return $"{GET_PORTFOLIOS}/{portfolioId}/{WORKSPACES}";
        }

        // '/api/v2/tasks/{guid}/status'
        public static string GET_STATUS(Guid taskId)
        {
            return $"{GET_TASKS}/{taskId}/{STATUS}";
        }

        // '/api/v2/simulations/{guid}'
        public static string GET_SIMULATION_BY_ID(Guid simulationId)
        {
            return $"{GET_SIMULATIONS}/{simulationId}";
        }

        public static string CREATE_DATASNAPSHOT(Guid ppfId)
        {
            // Creation nests under a portfolio, while GET_DATASNAPSHOT_BY_ID reads a snapshot at
            // the top level by its own ID.
            return $"{GET_PORTFOLIOS}/{ppfId}/{DATA_SNAPSHOTS}";
        }

        public static string CREATE_SIM_SETTINGS(Guid ppfId)
        {
            // Follows the same portfolio nesting as CREATE_DATASNAPSHOT.
            return $"{GET_PORTFOLIOS}/{ppfId}/{SIMULATION_SETTINGS}";
        }

        // '/api/v2/simulations/{guid}/tasks'
        public static string CREATE_TASK(Guid simulationId)
        {
            return $"{GET_SIMULATIONS}/{simulationId}/{GET_TASKS}";
        }

        public static string UPLOAD_DATASNAPSHOT(Guid datasnapshotId)
        {
            // Uploads nest under the snapshot ID, giving "data-snapshots/{id}/uploads".
            return $"{DATA_SNAPSHOTS}/{datasnapshotId}/uploads";
        }

        public static string UPLOAD_SIMULATION_SETTINGS(Guid simulationSettingsId)
        {
            return $"{SIMULATION_SETTINGS}/{simulationSettingsId}/uploads";
        }

        public static string UPLOAD_DATASNAPSHOT_SPATIAL(Guid datasnapshotId)
        {
            // Same path as the spatial read, minus the format query.
            return $"{DATA_SNAPSHOTS}/{datasnapshotId}/spatial";
        }

        #endregion POST REQUESTS



    }
}

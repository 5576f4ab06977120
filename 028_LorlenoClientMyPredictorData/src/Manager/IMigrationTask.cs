namespace Lorleno.Client.MyPredictor.Data.Manager
{
    /// <summary>
    /// A data migration step that must run after the schema reaches its version.
    /// </summary>
    public interface IMigrationTask
    {
        /// <summary>
        /// Execute the custom migration task.
        /// </summary>
        bool Execute();

        /// <summary>
        /// Return task version.
        /// </summary>
        int VersionID { get; }
    }
}

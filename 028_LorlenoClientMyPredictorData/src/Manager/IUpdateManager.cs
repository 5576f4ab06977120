namespace Lorleno.Client.MyPredictor.Data.Manager
{
    public interface IUpdateManager
    {
        /// <summary>
        /// Indicates whether it is required to update database.
        /// </summary>
        bool IsUpdateRequired();

        /// <summary>
        /// Upgrade portfolio file to current version.
        /// Note: This method can generate SqlCeExceptions.
        /// </summary>
        void Upgrade(bool withBackup = false);

        /// <summary>
        /// Performs the update without the requirement check or backup, returning the version the
        /// file started at.
        /// </summary>
        int UpdateProcess();
    }
}

using System;
using System.Data.SqlServerCe;

namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    public class CompactFileHelper
    {
        /// <summary>
        /// Compacts the specified file which defragments the file and brings it back to 
        /// its minimum file size.
        /// </summary>
        /// <param name="fileName">The file to compact.</param>
        /// <param name="password">The password used for accessing the file.</param>
        /// <param name="isShrinking">If true, shrinks the file in place instead of compacting it.</param>
        /// <exception cref="Exception">Thrown when the file name or password has not been set.</exception>
        /// <exception cref="Exception">Can throw various exceptions.</exception>
        public static void Compact(string fileName, string password, bool isShrinking = false)
        {
            // Only a null password is rejected; an empty password is accepted, while an empty file
            // name is not.
            if (string.IsNullOrEmpty(fileName) || password == null)
            {
                throw new Exception("Unable to create connection string because filename or password was not defined");
            }
            try
            {
                // The builder quotes any special characters in the file name or password.
                var builder = new SqlCeConnectionStringBuilder();
                builder.DataSource = fileName;
                builder.Password = password;
                var connectionString = builder.ConnectionString;

                var engine = new SqlCeEngine(connectionString);
                if (isShrinking)
                {
                    // Shrink releases free pages at the end of the file but does not rebuild or
                    // defragment it.
                    engine.Shrink();
                }
                else
                {
                    // A null connection string compacts into the same file and keeps its existing
                    // settings, including the password.
                    engine.Compact(null);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

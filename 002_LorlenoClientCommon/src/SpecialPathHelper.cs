/*
 * Builds the product's folder paths under the user's roaming application data folder and the
 * Documents folder, using the manufacturer and product folder names from Resources.
 */
using System;
using System.IO;

namespace Lorleno.Client.Common
{
    public static class SpecialPathHelper
    {
        #region Application Specific Folder
        public static string ApplicationFolderFullPath
        {
            get
            {
                return productFolderConcat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            }
        }

        public static string DocumentFolderFullPath
        {
            get
            {
                return productFolderConcat(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }
        }

        #region Private Methodes
        private static string productFolderConcat(string prefixPath)
        {
            // Joins both ids with a backslash, giving prefix\ManufacturerFolderId\ProductFolderId;
            // nothing here checks that the folders exist or creates them.
            return Path.Combine(prefixPath, Lorleno.Client.Common.Settings.Resources.ManufacturerFolderId + "\\" + Lorleno.Client.Common.Settings.Resources.ProductFolderId);
        }
        #endregion
        #endregion
    }
}

/*
 * Offers file-system helpers for profiles: an in-place text replacement in one file and a
 * recursive directory copy that replaces the destination.
 */
using System.IO;

namespace Lorleno.Common.CustomProfiles
{
    public class ProfileHelper
    {
        /// <summary>
        /// Replace string.
        /// </summary>
        public static void ReplaceString(string filePath, string targetStr, string newStr)
        {
            // A missing file is skipped silently; otherwise every occurrence of targetStr is
            // replaced and the whole file is rewritten.
            if (!File.Exists(filePath))
                return;

            // load file
            var fileContent = File.ReadAllText(filePath);

            // replace
            fileContent = fileContent.Replace(targetStr, newStr);

            // save file
            File.WriteAllText(filePath, fileContent);
        }

        /// <summary>
        /// Takes an already created directory, and copies it to another directory.
        /// </summary>
        public static bool DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Returns false without touching the destination when the source directory is missing.
            var dirInfo = new DirectoryInfo(sourceDirName);
            if (!dirInfo.Exists)
                return false; // Source directory does not exist.

            var subDirs = dirInfo.GetDirectories();

            // Any existing destination is deleted with all its contents first, so the result
            // mirrors the source instead of merging into it.
            if (Directory.Exists(destDirName))
            {
                Directory.Delete(destDirName, true);
            }

            Directory.CreateDirectory(destDirName);

            // Copy the files.
            var files = dirInfo.GetFiles();
            foreach (var file in files)
            {
                var destFilePath = Path.Combine(destDirName, file.Name);
                // Overwrite can be false because the destination was just recreated empty.
                file.CopyTo(destFilePath, false);
            }

            // Copy subdirectory.
            if (copySubDirs)
            {
                foreach (var subDir in subDirs)
                {
                    var destSubDirPath = Path.Combine(destDirName, subDir.Name);
                    // Each subfolder goes through this same method, so its own destination is also
                    // cleared before copying.
                    DirectoryCopy(subDir.FullName, destSubDirPath, copySubDirs);
                }
            }
            return true;
        }
    }
}

namespace Cysalix.Common.Util
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Helpers for the resources embedded in an assembly.
    /// </summary>
    public static class AssemblyHelper
    {
        /// <summary>
        /// Writes an embedded resource to a file, overwriting it. The name is the resource's folder path and
        /// file name below the assembly's root namespace ("Folder.File.ext"); a full manifest name works too.
        /// </summary>
        public static void CopyResourceToFile(Assembly assembly, string resourceName, string filePath)
        {
            var manifestName = assembly.GetManifestResourceNames()
                .FirstOrDefault(name => name == resourceName || name.EndsWith("." + resourceName, StringComparison.Ordinal));
            if (manifestName == null)
            {
                throw new ArgumentException("Resource not found: " + resourceName, "resourceName");
            }

            using (var source = assembly.GetManifestResourceStream(manifestName))
            using (var target = File.Create(filePath))
            {
                source.CopyTo(target);
            }
        }
    }
}

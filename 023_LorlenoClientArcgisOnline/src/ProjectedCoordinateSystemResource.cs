/*
 * Gives access to the embedded table of projected coordinate systems. The ResourceManager is
 * created the first time it is read and reused after that.
 */
namespace Lorleno.Client.ArcgisOnline
{
    /// <summary>
    /// Well-known ids of projected coordinate systems (name = wkid), from
    /// ProjectedCoordinateSystemResource.resx.
    /// </summary>
    public static class ProjectedCoordinateSystemResource
    {
        private static System.Resources.ResourceManager resourceMan;

        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the full name of the embedded resource; otherwise
                    // lookups through this manager fail.
                    resourceMan = new System.Resources.ResourceManager("Lorleno.Client.ArcgisOnline.ProjectedCoordinateSystemResource", typeof(ProjectedCoordinateSystemResource).Assembly);
                }
                return resourceMan;
            }
        }
    }
}

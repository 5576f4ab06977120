/*
 * Gives typed access to this assembly's embedded resources: one bitmap, load, read by name through
 * a shared ResourceManager.
 */
namespace Lorleno.Client.MyPredictor.OpenSpatial.Properties
{
    /// <summary>
    /// The images of the OpenSpatial pages, from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first use for the resource set named after this class
                // in this assembly, and is reused afterwards.
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Lorleno.Client.MyPredictor.OpenSpatial.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap load
        {
            // GetObject returns null when no resource named load exists, and the cast passes that
            // null on.
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("load"); }
        }
    }
}

/*
 * Looks up localized display text for a TaskStatus under the resource key "TaskStatus_{name}" in
 * the current UI culture, returning null when the key is missing.
 */
using System.Text;
using MITEZA.AWS.Common.Resources;
using System.Globalization;

namespace MITEZA.AWS.Common
{
    public static class WorkerStatusExtension
    {
        public static string CI_Description(this TaskStatus type)
        {
            return EnumDescription.ResourceManager.GetString($"TaskStatus_{type.ToString()}", CultureInfo.CurrentUICulture);
        }
    }
}

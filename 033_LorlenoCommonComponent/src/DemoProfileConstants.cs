/*
 * Names of the demo profiles, kept as plain strings. Each name has a category before the first
 * underscore and a profile title after it.
 */
namespace Lorleno.Common.Component
{
    public class DemoProfileConstants
    {
        public static string Building_Renewal_Profile = "Building_Asset Renewal Program";
        public static string OpenSpace_Renewal_Profile = "Open Space_Asset Renewal by Asset Type and Site";
        public static string OpenSpace_Expected_Renewal_Profile = "Open Space_Expected Asset Renewal Spending for Selected scenario by Site over 10 years";
        public static string OpenSpace_Detailed_Profile = "Open Space_Detailed Works Program";
        public static string Roads_Detailed_Profile = "Roads_Works Renewal Program";
        public static string Stormwater_Detailed_Profile = "Stormwater_Detailed Works Program by Catchment";
    }
    
}

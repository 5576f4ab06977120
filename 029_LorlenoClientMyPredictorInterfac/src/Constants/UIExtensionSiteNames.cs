/*
 * Adds two caption texts to the inherited extension-site names; they are static fields, not
 * constants, so their values can be reassigned at run time.
 */
using Lorleno.Infrastructure.Interface.Constants;

namespace Lorleno.Client.MyPredictor.Interface.Constants {
    public class UIExtensionSiteNames : Infrastructure.Interface.Constants.UIExtensionSiteNames {

        public static string MPP_GROUP_CAPTION = "Cysalix Predictor Portfolio";
        public static string MCDM_GROUP_CAPTION = "Multi-Criteria Decision Making";
    }
}

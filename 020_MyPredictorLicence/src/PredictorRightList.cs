/*
 * Builds the product's right catalogue as a list holding a single root RightObject, made from the
 * feature pair in MyPredictorLicenseConstants, with twelve sub-rights attached through
 * AddSubRight. The root and each sub-right pass false as the third constructor argument. The whole
 * tree is assembled in the constructor, so a new instance is fully populated and needs no further
 * calls.
 */
using Cysalix.Licence;

namespace MyPredictor.Licence
{
    /// <summary>
    /// Deriving from List&lt;RightObject&gt; lets callers enumerate or edit it like any list; after
    /// construction it has exactly one element.
    /// </summary>
    public class PredictorRightList : System.Collections.Generic.List<RightObject>
    {
        public PredictorRightList()
        {
            // The root is created first so sub-rights can be attached to it before it goes into
            // the list.
            RightObject predictorRightObject = new RightObject(MyPredictorLicenseConstants.RIGHT_FEATURE_OID, MyPredictorLicenseConstants.RIGHT_FEATURE, false);

            // AddSubRight is called on the root, not on this list, so these entries never become
            // top-level list elements.
            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_CORE_PREDICTOR_OID, MyPredictorLicenseConstants.RIGHT_CORE_PREDICTOR, false));

            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_PREDICTOR5_OID, MyPredictorLicenseConstants.RIGHT_PREDICTOR5, false));

            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_MYDATA_WEBSERVICE_OID, MyPredictorLicenseConstants.RIGHT_MYDATA_WEBSERVICE, false));

            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_BASIC_TEMPLATE_IMPORT_OID, MyPredictorLicenseConstants.RIGHT_BASIC_TEMPLATE_IMPORT, false));

            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_ADVANCED_TEMPLATE_IMPORT_OID, MyPredictorLicenseConstants.RIGHT_ADVANCED_TEMPLATE_IMPORT, false));

            // The three integration rights are attached as ordinary sub-rights, level with the
            // core rights.
            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_INTEGRATION_OPENSPATIAL_OID, MyPredictorLicenseConstants.RIGHT_INTEGRATION_OPENSPATIAL, false));

            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_INTEGRATION_TECHONE_OID, MyPredictorLicenseConstants.RIGHT_INTEGRATION_TECHONE, false));

            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_INTEGRATION_ESRI_OID, MyPredictorLicenseConstants.RIGHT_INTEGRATION_ESRI, false));

            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_BI_EXPORT_OID, MyPredictorLicenseConstants.RIGHT_BI_EXPORT, false));

            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_MCDM_OID, MyPredictorLicenseConstants.RIGHT_MCDM, false));

            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_OPTIMISATION_OID, MyPredictorLicenseConstants.RIGHT_OPTIMISATION, false));

            predictorRightObject.AddSubRight(new RightObject(MyPredictorLicenseConstants.RIGHT_ENVIRONMENT_PARAM_OID, MyPredictorLicenseConstants.RIGHT_ENVIRONMENT_PARAM, false));

            // Added last, once all twelve sub-rights are attached, leaving Count at 1.
            this.Add(predictorRightObject);
        }
    }
}

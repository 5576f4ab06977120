/*
 * Wraps a ServiceInfoModel as an editable, self-validating dialog object. Every public property
 * reads and writes straight through to the wrapped instance, so ToServiceInfoModel returns the
 * same object the edits went into. The constructor keeps the other known services, leaving out the
 * one with the same Oid. The three SelfValidation methods, each bound to a ruleset named after a
 * property, check the fields, and the name and service URL are also checked against those other
 * services. Only the ServiceUrl setter changes what it stores, passing the value through
 * UrlHelper.TrimUrlFrom with the "FeatureServer" marker.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Esri.Views.ServicePage
{    
    /// <summary>
    /// HasSelfValidation lets Enterprise Library validation find the private methods marked
    /// SelfValidation; each one runs only when its ruleset is requested.
    /// </summary>
    [HasSelfValidation]
    public class EsriServiceDialogModel : BaseBusinessObject
    {  
        private ServiceInfoModel _model;
        private string _serviceUrl;

    	public string Name
    	{
			get { return _model.Name; }
			set { _model.Name = value; }
    	} 
		
		public string ServiceUrl { 
			get { return _model.ServiceUrl; }
			// The value goes through TrimUrlFrom on the way in, and CheckServiceUrl applies the
			// same call to both sides before comparing.
			set { _model.ServiceUrl = UrlHelper.TrimUrlFrom(value, StringToMatch); } 
		}

	    public string GetTokenUrl
	    {
		    get { return _model.GetTokenUrl; }
		    set { _model.GetTokenUrl = value; }
	    }
		
		public AuthType SecurityType {
			get { return _model.SecurityType; }
			set { _model.SecurityType = value; }
		}

		public UserModel UserInfo
		{
			get { return _model.UserInfo; }
			set { _model.UserInfo = value; }
		}

    	public int UploadTimeout
    	{
    		get { return _model.UploadTimeout; }
			set { _model.UploadTimeout = value; }
    	}

    	public string Capabilities
    	{
    		get { return _model.Capabilities; }
			set { _model.Capabilities = value; }
    	}

    	public string Description
    	{
			get { return _model.Description; }
			set { _model.Description = value; }
    	}

    	public int LatestWkId
    	{
			get { return _model.LatestWkId; }
			set { _model.LatestWkId = value; }
    	}

        public bool IsSecuredSite
        {
            get { return _model.IsSecuredSite; }
            set { _model.IsSecuredSite = value; }
        }

        private readonly IEnumerable<ServiceInfoModel> _exisitingServices;
		private const string StringToMatch = "FeatureServer";

        public EsriServiceDialogModel(IEnumerable<ServiceInfoModel> exisitingServices, ServiceInfoModel model)
        {
	        _model = model;
            // Where is deferred, so the filter runs again on each enumeration and sees later
            // changes to the passed collection. Leaving out the matching Oid stops an edited
            // service from clashing with its own name and URL.
            _exisitingServices = exisitingServices.Where(s => s.Oid != model.Oid);
		}

        public ServiceInfoModel ToServiceInfoModel()
        {
            return _model;
        }

        [SelfValidation(Ruleset = "GetTokenUrl")]
        private void CheckGetTokenUrl(ValidationResults result)
        {
            if (string.IsNullOrEmpty(GetTokenUrl))
            {
                var validationResult = new ValidationResult(Constants.Validation_GetTokenUrlNotDefined, this, Properties.Name, string.Empty, null);
                result.AddResult(validationResult);
            }
        }

        [SelfValidation(Ruleset = "Name")]
        private void CheckName(ValidationResults result)
        {
            if (string.IsNullOrEmpty(_model.Name))
            {
                var validationResult = new ValidationResult("Service name is empty", this, Properties.Name, string.Empty, null);
                result.AddResult(validationResult);                
                return;
            }

            // Comparison is exact string equality, so names that differ only in case or
            // surrounding spaces pass.
            if (_exisitingServices.FirstOrDefault(s => s.Name == _model.Name) != null)
            {

                var validationResult = new ValidationResult("Service name already exists", this, Properties.Name, null, null);                
                result.AddResult(validationResult);
                return;
            }
        }

        [SelfValidation(Ruleset = "ServiceUrl")]
        private void CheckServiceUrl(ValidationResults result)
        {
            if (string.IsNullOrEmpty(_model.ServiceUrl))
            {
                var validationResult = new ValidationResult("Service url is empty or in incorrect format", this, Properties.Name, string.Empty, null);
                result.AddResult(validationResult);
                return;
            }

            // Two URLs count as duplicates whenever they match after TrimUrlFrom, not only when
            // they are identical.
            if (_exisitingServices.FirstOrDefault(s => UrlHelper.TrimUrlFrom(s.ServiceUrl, StringToMatch) == UrlHelper.TrimUrlFrom(_model.ServiceUrl, StringToMatch)) != null)
            {
                var validationResult = new ValidationResult("Service url has already been added to another service", this, Properties.ServiceUrl, null, null);
                result.AddResult(validationResult);
                return;
            }

            var url = UrlHelper.TrimUrl(_model.ServiceUrl);
            // The check only needs the marker to appear somewhere in the trimmed URL, and a null
            // result from TrimUrl skips it. Each check returns early, so one run adds at most one
            // result.
            if (url != null && !url.Contains(StringToMatch))
            {
                var validationResult = new ValidationResult( "Service URL must end with 'FeatureServer'", this, Properties.ServiceUrl, null, null);
                result.AddResult(validationResult);
                return;
            }
        }

        /// <summary>
        /// Property names passed as the key argument of each ValidationResult.
        /// </summary>
        internal class Properties
        {
            public const string Name = "Name";
            public const string ServiceUrl = "ServiceUrl";
            public const string GetTokenUrl = "GetTokenUrl";
        }
    }
}

#pragma warning disable 1591

namespace Cysalix.Integration.T1WebService {
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// SOAP client of the T1 Works and Assets web service, for the operations the TechOne export calls.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="WorksAndAssetsServiceSoap", Namespace=WorksAndAssetsService.ServiceNamespace)]
    public partial class WorksAndAssetsService : SoapHttpClientProtocol {

        /// <summary>
        /// Serves as both the SOAPAction prefix and the XML namespace of requests and responses, so
        /// changing it changes every operation on the wire.
        /// </summary>
        public const string ServiceNamespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services";

        public WorksAndAssetsService(string url) {
            // Invoke posts to this address, so it must be a full endpoint URL.
            this.Url = url;
        }

        /// <summary>
        /// Literal wrapped style puts the request object inside an element named after the
        /// operation.
        /// </summary>
        [SoapDocumentMethodAttribute(ServiceNamespace + "/Activity_DoGetList", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Activity_DoGetListResponse Activity_DoGetList(Activity_DoGetListRequest request) {
            // Invoke finds the method metadata by this name, so the string must match the method
            // name; element 0 of its result array is the return value.
            return (Activity_DoGetListResponse)this.Invoke("Activity_DoGetList", new object[] { request })[0];
        }

        [SoapDocumentMethodAttribute(ServiceNamespace + "/Project_DoCreate", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Project_DoCreateResponse Project_DoCreate(Project_DoCreateRequest request) {
            return (Project_DoCreateResponse)this.Invoke("Project_DoCreate", new object[] { request })[0];
        }

        [SoapDocumentMethodAttribute(ServiceNamespace + "/Project_DoRead", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Project_DoReadResponse Project_DoRead(Project_DoReadRequest request) {
            return (Project_DoReadResponse)this.Invoke("Project_DoRead", new object[] { request })[0];
        }
    }
}

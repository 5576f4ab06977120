#pragma warning disable 1591

namespace Cysalix.Integration.T1WebService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task_StandardRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Asset_DoCreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Asset_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetAttachments_AddRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetNotes_DoCreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetBook_DoCommissionRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRelationships_RemoveHierNodesRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task_DoCreateRequestV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task_DoCreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Party_DoRejectRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Party_DoApproveRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Party_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Party_DoCreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Party_DoGetListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartyProfile_DoGetListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Party_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartyProfile_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractVariation_DoInitialiseRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractVariation_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractVariation_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractVariation_DoRejectRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractVariation_DoApproveRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractVariation_DoCreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractSchedule_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractSchedule_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeItem_ReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeItem_StandardRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract_DoDefaultRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract_DoUncompleteRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract_DoCompleteRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract_DoRejectRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract_DoApproveRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract_DoCreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract_DoGetListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Contract_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractProfile_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractProfile_DoGetListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Activity_DoGetListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Activity_StandardRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Activity_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_DoGetListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_DoDeleteRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_DoUpdateRequestV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_StandardRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_DoCreateRequestV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_DoCreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourceGroup_StandardRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourceGroup_DoValidateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourceGroup_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourceGroup_DoGetListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resource_DoValidateUOMRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resource_DoValidateRateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resource_DoGetRatesRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resource_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Resource_DoGetListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkRequest_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkRequest_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkRequest_DoCreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoValidateTaskForDataEntryRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoGetWorkSystemTaskTermRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoValidateResourceComponentMaskRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoFormatTaskNumberRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoGetInternalTaskNumberRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoGetResourceCodeUOMRateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoGetSystemProfileForWorkSystemRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoGetWorkSystemForLedgerNameRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoGetWorkSystemForLedgerCodeRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoGetWorkSystemsForProcessingGroupRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoValidateWorkSystemInterfaceLedgerNameRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoValidateWorkSystemInterfaceLedgerCodeRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystemUtility_DoGetLedgerNameForWorkSystemRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystem_StandardRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkSystem_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Asset_DoUpdateRequestV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeItem_UpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeItem_CreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeItem_DeleteRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractParty_DoCreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetDataCollection_DoUnFinaliseRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetDataCollection_DoFinaliseRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Asset_DoCreateRequestV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetDataCollection_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRelationships_StandardRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRelationships_FindParentHierNodeRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRelationships_SwapHierAssetsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRelationships_SwapNetworkAssetsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRelationships_RemoveNetworkLinksRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Asset_DoGetListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRelationships_RemoveNetworkNodesRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRelationships_AddHierNodesRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRelationships_AddNetworkNodesRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetNotes_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetNotes_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task_DoUpdateRequestV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetAttachments_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractSchedule_DoCreateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Asset_DoFullAssetDisposalRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Asset_DoReadRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetDataCollection_DoUpdateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task_DoGetListRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetRelationships_AddNetworkLinksRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetAttachments_DoReadRequest))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class RequestBase {
        
        private Authentication authField;
        
        private AppVersion versionField;
        
        /// <remarks/>
        public Authentication Auth {
            get {
                return this.authField;
            }
            set {
                this.authField = value;
            }
        }
        
        /// <remarks/>
        public AppVersion Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task_DoReadRequest))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Task_StandardRequest : RequestBase {
        
        private string workSystemNameField;

        private string taskNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkSystemName {
            get { return this.workSystemNameField; }
            set { this.workSystemNameField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaskNumber {
            get { return this.taskNumberField; }
            set { this.taskNumberField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Authentication {
        
        private string userIdField;
        
        private string passwordField;
        
        private string configField;
        
        private string functionNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FunctionName {
            get {
                return this.functionNameField;
            }
            set {
                this.functionNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class PartyProfileUserField {
        
        private string partyProfileNameField;
        
        private int uniqueNbrField;
        
        private int sequenceNumberField;
        
        private string captionField;
        
        private string fieldTypeField;
        
        private int fieldSizeField;
        
        private int nbrDecimalsField;
        
        private string defaultValueField;
        
        private string defaultValueDescrField;
        
        private string mandatoryField;
        
        private string validationTypeField;
        
        private string validateAgainstField;

        public PartyProfileUserField() {
            this.partyProfileNameField = "";
            this.uniqueNbrField = ((int)(0));
            this.sequenceNumberField = ((int)(0));
            this.captionField = "";
            this.fieldTypeField = "";
            this.fieldSizeField = ((int)(0));
            this.nbrDecimalsField = ((int)(0));
            this.defaultValueField = "";
            this.defaultValueDescrField = "";
            this.mandatoryField = "";
            this.validationTypeField = "";
            this.validateAgainstField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PartyProfileName {
            get {
                return this.partyProfileNameField;
            }
            set {
                this.partyProfileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int UniqueNbr {
            get {
                return this.uniqueNbrField;
            }
            set {
                this.uniqueNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FieldType {
            get {
                return this.fieldTypeField;
            }
            set {
                this.fieldTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int FieldSize {
            get {
                return this.fieldSizeField;
            }
            set {
                this.fieldSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int NbrDecimals {
            get {
                return this.nbrDecimalsField;
            }
            set {
                this.nbrDecimalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultValueDescr {
            get {
                return this.defaultValueDescrField;
            }
            set {
                this.defaultValueDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Mandatory {
            get {
                return this.mandatoryField;
            }
            set {
                this.mandatoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ValidationType {
            get {
                return this.validationTypeField;
            }
            set {
                this.validationTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ValidateAgainst {
            get {
                return this.validateAgainstField;
            }
            set {
                this.validateAgainstField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class PartyProfileHeader {
        
        private string partyProfileNameField;
        
        private string partyProfileDescrField;
        
        private string partyProfileNarrField;
        
        private string partyProfileStatusField;
        
        private string partyProfileStatusDescrField;
        
        private string partyTypeField;
        
        private string partyTypeDescrField;
        
        private string calendarNameField;
        
        private string calendarNameDescrField;
        
        private string processingGroupNameField;
        
        private string autoGenerateNbrIndField;
        
        private string documentRegisterNameField;
        
        private string documentRegisterDescrField;
        
        private string documentRegisterLocationField;
        
        private string documentRegisterLocationDescrField;
        
        private string supplierTypeField;
        
        private string supplierTypeDescrField;
        
        private string defaultSupplierLedgerCodeField;
        
        private string defaultSupplierLedgerCodeDescrField;
        
        private string defaultSupplierChartNameField;
        
        private string customerTypeField;
        
        private string customerTypeDescrField;
        
        private string defaultCustomerLedgerCodeField;
        
        private string defaultCustomerLedgerCodeDescrField;
        
        private string defaultCustomerChartNameField;
        
        private string cRMSystemIdField;
        
        private string cRMSystemIdDescrField;
        
        private string enableQualificationsIndField;
        
        private string enableContactsIndField;
        
        private string enableReferenceIndField;
        
        private string enableCommentsIndField;
        
        private string createUserField;
        
        private string createDateField;
        
        private string createTimeField;
        
        private string createDateTimeField;
        
        private string createNodeField;
        
        private string createWindowField;
        
        private string lastModUserField;
        
        private string lastModDateField;
        
        private string lastModTimeField;
        
        private string lastModDateTimeField;
        
        private string lastModNodeField;
        
        private string lastModWindowField;
        
        private int versField;

        public PartyProfileHeader() {
            this.partyProfileNameField = "";
            this.partyProfileDescrField = "";
            this.partyProfileNarrField = "";
            this.partyProfileStatusField = "";
            this.partyProfileStatusDescrField = "";
            this.partyTypeField = "";
            this.partyTypeDescrField = "";
            this.calendarNameField = "";
            this.calendarNameDescrField = "";
            this.processingGroupNameField = "";
            this.autoGenerateNbrIndField = "";
            this.documentRegisterNameField = "";
            this.documentRegisterDescrField = "";
            this.documentRegisterLocationField = "";
            this.documentRegisterLocationDescrField = "";
            this.supplierTypeField = "";
            this.supplierTypeDescrField = "";
            this.defaultSupplierLedgerCodeField = "";
            this.defaultSupplierLedgerCodeDescrField = "";
            this.defaultSupplierChartNameField = "";
            this.customerTypeField = "";
            this.customerTypeDescrField = "";
            this.defaultCustomerLedgerCodeField = "";
            this.defaultCustomerLedgerCodeDescrField = "";
            this.defaultCustomerChartNameField = "";
            this.cRMSystemIdField = "";
            this.cRMSystemIdDescrField = "";
            this.enableQualificationsIndField = "";
            this.enableContactsIndField = "";
            this.enableReferenceIndField = "";
            this.enableCommentsIndField = "";
            this.createWindowField = "";
            this.lastModWindowField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PartyProfileName {
            get {
                return this.partyProfileNameField;
            }
            set {
                this.partyProfileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PartyProfileDescr {
            get {
                return this.partyProfileDescrField;
            }
            set {
                this.partyProfileDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PartyProfileNarr {
            get {
                return this.partyProfileNarrField;
            }
            set {
                this.partyProfileNarrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PartyProfileStatus {
            get {
                return this.partyProfileStatusField;
            }
            set {
                this.partyProfileStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PartyProfileStatusDescr {
            get {
                return this.partyProfileStatusDescrField;
            }
            set {
                this.partyProfileStatusDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PartyType {
            get {
                return this.partyTypeField;
            }
            set {
                this.partyTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PartyTypeDescr {
            get {
                return this.partyTypeDescrField;
            }
            set {
                this.partyTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CalendarName {
            get {
                return this.calendarNameField;
            }
            set {
                this.calendarNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CalendarNameDescr {
            get {
                return this.calendarNameDescrField;
            }
            set {
                this.calendarNameDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProcessingGroupName {
            get {
                return this.processingGroupNameField;
            }
            set {
                this.processingGroupNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AutoGenerateNbrInd {
            get {
                return this.autoGenerateNbrIndField;
            }
            set {
                this.autoGenerateNbrIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DocumentRegisterName {
            get {
                return this.documentRegisterNameField;
            }
            set {
                this.documentRegisterNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DocumentRegisterDescr {
            get {
                return this.documentRegisterDescrField;
            }
            set {
                this.documentRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DocumentRegisterLocation {
            get {
                return this.documentRegisterLocationField;
            }
            set {
                this.documentRegisterLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DocumentRegisterLocationDescr {
            get {
                return this.documentRegisterLocationDescrField;
            }
            set {
                this.documentRegisterLocationDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierType {
            get {
                return this.supplierTypeField;
            }
            set {
                this.supplierTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierTypeDescr {
            get {
                return this.supplierTypeDescrField;
            }
            set {
                this.supplierTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultSupplierLedgerCode {
            get {
                return this.defaultSupplierLedgerCodeField;
            }
            set {
                this.defaultSupplierLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultSupplierLedgerCodeDescr {
            get {
                return this.defaultSupplierLedgerCodeDescrField;
            }
            set {
                this.defaultSupplierLedgerCodeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultSupplierChartName {
            get {
                return this.defaultSupplierChartNameField;
            }
            set {
                this.defaultSupplierChartNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CustomerType {
            get {
                return this.customerTypeField;
            }
            set {
                this.customerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CustomerTypeDescr {
            get {
                return this.customerTypeDescrField;
            }
            set {
                this.customerTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultCustomerLedgerCode {
            get {
                return this.defaultCustomerLedgerCodeField;
            }
            set {
                this.defaultCustomerLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultCustomerLedgerCodeDescr {
            get {
                return this.defaultCustomerLedgerCodeDescrField;
            }
            set {
                this.defaultCustomerLedgerCodeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultCustomerChartName {
            get {
                return this.defaultCustomerChartNameField;
            }
            set {
                this.defaultCustomerChartNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CRMSystemId {
            get {
                return this.cRMSystemIdField;
            }
            set {
                this.cRMSystemIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CRMSystemIdDescr {
            get {
                return this.cRMSystemIdDescrField;
            }
            set {
                this.cRMSystemIdDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EnableQualificationsInd {
            get {
                return this.enableQualificationsIndField;
            }
            set {
                this.enableQualificationsIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EnableContactsInd {
            get {
                return this.enableContactsIndField;
            }
            set {
                this.enableContactsIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EnableReferenceInd {
            get {
                return this.enableReferenceIndField;
            }
            set {
                this.enableReferenceIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EnableCommentsInd {
            get {
                return this.enableCommentsIndField;
            }
            set {
                this.enableCommentsIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateDateTime {
            get {
                return this.createDateTimeField;
            }
            set {
                this.createDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateNode {
            get {
                return this.createNodeField;
            }
            set {
                this.createNodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreateWindow {
            get {
                return this.createWindowField;
            }
            set {
                this.createWindowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModUser {
            get {
                return this.lastModUserField;
            }
            set {
                this.lastModUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModDate {
            get {
                return this.lastModDateField;
            }
            set {
                this.lastModDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModTime {
            get {
                return this.lastModTimeField;
            }
            set {
                this.lastModTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModDateTime {
            get {
                return this.lastModDateTimeField;
            }
            set {
                this.lastModDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModNode {
            get {
                return this.lastModNodeField;
            }
            set {
                this.lastModNodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastModWindow {
            get {
                return this.lastModWindowField;
            }
            set {
                this.lastModWindowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Vers {
            get {
                return this.versField;
            }
            set {
                this.versField = value;
            }
        }
    }
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace Cysalix.Integration.T1WebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    public class Activity_DoGetListResponse : ResponseBase {
        
        private ActivityItem[] activitiesField;
        
        /// <remarks/>
        public ActivityItem[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    public class Activity_DoReadResponse : ResponseBase {
        
        private Activity activityField;
        
        /// <remarks/>
        public Activity Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    public class Project_DoGetListResponse : ResponseBase {
        
        private ProjectItem[] projectsField;
        
        /// <remarks/>
        public ProjectItem[] Projects {
            get {
                return this.projectsField;
            }
            set {
                this.projectsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    public class Project_DoGetListResponseV2 : ResponseBase {
        
        private ProjectSummaryV2[] projectsField;
        
        /// <remarks/>
        public ProjectSummaryV2[] Projects {
            get {
                return this.projectsField;
            }
            set {
                this.projectsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    public class Project_DoReadResponseV2 : ResponseBase {
        
        private ProjectV2 projectField;
        
        private Project_ContractRate[] contractRatesField;
        
        private Project_FixedPricedSchedule[] fixedPriceSchedulesField;
        
        private Project_OperationalItem[] operationalItemsField;
        
        /// <remarks/>
        public ProjectV2 Project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ContractRate")]
        public Project_ContractRate[] ContractRates {
            get {
                return this.contractRatesField;
            }
            set {
                this.contractRatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FixedPriceSchedule")]
        public Project_FixedPricedSchedule[] FixedPriceSchedules {
            get {
                return this.fixedPriceSchedulesField;
            }
            set {
                this.fixedPriceSchedulesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OperationalItem")]
        public Project_OperationalItem[] OperationalItems {
            get {
                return this.operationalItemsField;
            }
            set {
                this.operationalItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectV2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    public class ProjectBaseV2 {
        
        private string[] captialComponentsField;
        
        private string[] operatingComponentsField;
        
        private string[] generalComponentsField;
        
        private AttachmentDetailsItem[] attachmentsField;
        
        private UserFieldData[] userFieldsField;
        
        private SelectionCodeData[] selectionCodesField;
        
        private string workSystemNameField;
        
        private string projectCodeField;
        
        private string templateProjectCodeField;
        
        private string descriptionField;
        
        private string narrationField;
        
        private string updateStageField;
        
        private string templateIndField;
        
        private string capitalWorkIndField;
        
        private string operatingWorkIndField;
        
        private string generalWorkIndField;
        
        private string outstandingCapitalCostOptnField;
        
        private string projectManagerField;
        
        private string parentProjectCodeField;
        
        private string estimatedStartDateField;
        
        private string estimatedFinishDateField;
        
        private string projectStartDateField;
        
        private string projectFinishDateField;
        
        private string percentCompleteField;
        
        private string forceTaskActivitiesIndField;
        
        private string limitTaskActualsOptionField;
        
        private string limitTaskActualsIndField;
        
        private string updateFcstVarFinOptnField;
        
        private string updateFcstVarFinIndField;
        
        private string stopRequisitionsIndField;
        
        private string stopRequisitionsEffDateField;
        
        private string stopRequisitionsCommentField;
        
        private string stopTasksIndField;
        
        private string stopTasksEffDateField;
        
        private string stopTasksCommentField;
        
        private string stopBillingIndField;
        
        private string stopBillingEffDateField;
        
        private string stopBillingCommentField;
        
        private string forceActivityBudgetRateIndField;
        
        private string forceActivityBudgetRateOptionField;
        
        private string projectBillingTypeField;
        
        private string billingGenerateSeparateBillIndField;
        
        private string billingLdgCodeField;
        
        private string billingAccnbriField;
        
        private string billingRechResGroupField;
        
        private string billingRechResCodeField;
        
        private string billingDocDefnNameField;
        
        private string billingVatRateCodeField;
        
        private string billingAccRevItemTypeIndField;
        
        private string billingAccRevLdgCodeField;
        
        private string billingAccRevAccnbriField;
        
        private string billingItemCodeField;
        
        private string billingTypeField;
        
        private string billingMethodField;
        
        private string billingLimitIndField;
        
        private string billingLimitAmtField;
        
        private string billingLimitRevEstIndField;
        
        private string billingCommentField;
        
        private string billingTermsDaysField;
        
        private string defaultInvoiceLdgCodeField;
        
        private string defaultInvoiceAccnbriField;
        
        private string defaultInvoiceDocDefnNameField;
        
        private string defaultVatRateCodeField;
        
        private string defaultRevenueItemCodeField;
        
        private string defaultRechargeLdgCodeField;
        
        private string defaultRechargeAccnbriField;
        
        private string defaultRechargeDocDefnNameField;
        
        private string defaultRechargeItemCodeField;
        
        private string billAddressCodeField;
        
        private string billPrintIndField;
        
        private string billFaxIndField;
        
        private string billEmailIndField;
        
        private string billEmailAttachField;
        
        private string billEmailSepField;
        
        private string billEmailQuoteField;
        
        private string billExportIndField;
        
        private string billSuppressIndField;
        
        private string contractRatesIndField;
        
        private string milestoneBasisField;
        
        private string revenueRecognitionIndField;
        
        private string revenueLdgCodeField;
        
        private string revenueAccnbriField;
        
        private string revenueDocDefnNameField;
        
        private string revenueVATTypeField;
        
        private string revenueVATRateTypeField;
        
        private string revenueVATRateCodeField;
        
        private string revenueItemTypeField;
        
        private string revenueItemCodeField;
        
        private string revenueLimitIndField;
        
        private string revenueLimitAmtField;
        
        private string revenueLimitRevEstIndField;
        
        private bool performCommitField;
        
        private bool performSetDefaultsField;
        
        private bool performReadAttachmentsField;
        
        private bool performTaskStatusUpdateField;
        
        private string windowNameField;
        
        public ProjectBaseV2() {
            this.performCommitField = true;
            this.performSetDefaultsField = true;
            this.performReadAttachmentsField = false;
            this.performTaskStatusUpdateField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Capital")]
        public string[] CaptialComponents {
            get {
                return this.captialComponentsField;
            }
            set {
                this.captialComponentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Operating")]
        public string[] OperatingComponents {
            get {
                return this.operatingComponentsField;
            }
            set {
                this.operatingComponentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("General")]
        public string[] GeneralComponents {
            get {
                return this.generalComponentsField;
            }
            set {
                this.generalComponentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Attachment")]
        public AttachmentDetailsItem[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UserField")]
        public UserFieldData[] UserFields {
            get {
                return this.userFieldsField;
            }
            set {
                this.userFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCode")]
        public SelectionCodeData[] SelectionCodes {
            get {
                return this.selectionCodesField;
            }
            set {
                this.selectionCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkSystemName {
            get {
                return this.workSystemNameField;
            }
            set {
                this.workSystemNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProjectCode {
            get {
                return this.projectCodeField;
            }
            set {
                this.projectCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TemplateProjectCode {
            get {
                return this.templateProjectCodeField;
            }
            set {
                this.templateProjectCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration {
            get {
                return this.narrationField;
            }
            set {
                this.narrationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UpdateStage {
            get {
                return this.updateStageField;
            }
            set {
                this.updateStageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TemplateInd {
            get {
                return this.templateIndField;
            }
            set {
                this.templateIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CapitalWorkInd {
            get {
                return this.capitalWorkIndField;
            }
            set {
                this.capitalWorkIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperatingWorkInd {
            get {
                return this.operatingWorkIndField;
            }
            set {
                this.operatingWorkIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GeneralWorkInd {
            get {
                return this.generalWorkIndField;
            }
            set {
                this.generalWorkIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OutstandingCapitalCostOptn {
            get {
                return this.outstandingCapitalCostOptnField;
            }
            set {
                this.outstandingCapitalCostOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProjectManager {
            get {
                return this.projectManagerField;
            }
            set {
                this.projectManagerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ParentProjectCode {
            get {
                return this.parentProjectCodeField;
            }
            set {
                this.parentProjectCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EstimatedStartDate {
            get {
                return this.estimatedStartDateField;
            }
            set {
                this.estimatedStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EstimatedFinishDate {
            get {
                return this.estimatedFinishDateField;
            }
            set {
                this.estimatedFinishDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProjectStartDate {
            get {
                return this.projectStartDateField;
            }
            set {
                this.projectStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProjectFinishDate {
            get {
                return this.projectFinishDateField;
            }
            set {
                this.projectFinishDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PercentComplete {
            get {
                return this.percentCompleteField;
            }
            set {
                this.percentCompleteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForceTaskActivitiesInd {
            get {
                return this.forceTaskActivitiesIndField;
            }
            set {
                this.forceTaskActivitiesIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LimitTaskActualsOption {
            get {
                return this.limitTaskActualsOptionField;
            }
            set {
                this.limitTaskActualsOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LimitTaskActualsInd {
            get {
                return this.limitTaskActualsIndField;
            }
            set {
                this.limitTaskActualsIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UpdateFcstVarFinOptn {
            get {
                return this.updateFcstVarFinOptnField;
            }
            set {
                this.updateFcstVarFinOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UpdateFcstVarFinInd {
            get {
                return this.updateFcstVarFinIndField;
            }
            set {
                this.updateFcstVarFinIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopRequisitionsInd {
            get {
                return this.stopRequisitionsIndField;
            }
            set {
                this.stopRequisitionsIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopRequisitionsEffDate {
            get {
                return this.stopRequisitionsEffDateField;
            }
            set {
                this.stopRequisitionsEffDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopRequisitionsComment {
            get {
                return this.stopRequisitionsCommentField;
            }
            set {
                this.stopRequisitionsCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopTasksInd {
            get {
                return this.stopTasksIndField;
            }
            set {
                this.stopTasksIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopTasksEffDate {
            get {
                return this.stopTasksEffDateField;
            }
            set {
                this.stopTasksEffDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopTasksComment {
            get {
                return this.stopTasksCommentField;
            }
            set {
                this.stopTasksCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopBillingInd {
            get {
                return this.stopBillingIndField;
            }
            set {
                this.stopBillingIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopBillingEffDate {
            get {
                return this.stopBillingEffDateField;
            }
            set {
                this.stopBillingEffDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopBillingComment {
            get {
                return this.stopBillingCommentField;
            }
            set {
                this.stopBillingCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForceActivityBudgetRateInd {
            get {
                return this.forceActivityBudgetRateIndField;
            }
            set {
                this.forceActivityBudgetRateIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForceActivityBudgetRateOption {
            get {
                return this.forceActivityBudgetRateOptionField;
            }
            set {
                this.forceActivityBudgetRateOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProjectBillingType {
            get {
                return this.projectBillingTypeField;
            }
            set {
                this.projectBillingTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingGenerateSeparateBillInd {
            get {
                return this.billingGenerateSeparateBillIndField;
            }
            set {
                this.billingGenerateSeparateBillIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingLdgCode {
            get {
                return this.billingLdgCodeField;
            }
            set {
                this.billingLdgCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingAccnbri {
            get {
                return this.billingAccnbriField;
            }
            set {
                this.billingAccnbriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingRechResGroup {
            get {
                return this.billingRechResGroupField;
            }
            set {
                this.billingRechResGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingRechResCode {
            get {
                return this.billingRechResCodeField;
            }
            set {
                this.billingRechResCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingDocDefnName {
            get {
                return this.billingDocDefnNameField;
            }
            set {
                this.billingDocDefnNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingVatRateCode {
            get {
                return this.billingVatRateCodeField;
            }
            set {
                this.billingVatRateCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingAccRevItemTypeInd {
            get {
                return this.billingAccRevItemTypeIndField;
            }
            set {
                this.billingAccRevItemTypeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingAccRevLdgCode {
            get {
                return this.billingAccRevLdgCodeField;
            }
            set {
                this.billingAccRevLdgCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingAccRevAccnbri {
            get {
                return this.billingAccRevAccnbriField;
            }
            set {
                this.billingAccRevAccnbriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingItemCode {
            get {
                return this.billingItemCodeField;
            }
            set {
                this.billingItemCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingType {
            get {
                return this.billingTypeField;
            }
            set {
                this.billingTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingMethod {
            get {
                return this.billingMethodField;
            }
            set {
                this.billingMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingLimitInd {
            get {
                return this.billingLimitIndField;
            }
            set {
                this.billingLimitIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingLimitAmt {
            get {
                return this.billingLimitAmtField;
            }
            set {
                this.billingLimitAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingLimitRevEstInd {
            get {
                return this.billingLimitRevEstIndField;
            }
            set {
                this.billingLimitRevEstIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingComment {
            get {
                return this.billingCommentField;
            }
            set {
                this.billingCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingTermsDays {
            get {
                return this.billingTermsDaysField;
            }
            set {
                this.billingTermsDaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultInvoiceLdgCode {
            get {
                return this.defaultInvoiceLdgCodeField;
            }
            set {
                this.defaultInvoiceLdgCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultInvoiceAccnbri {
            get {
                return this.defaultInvoiceAccnbriField;
            }
            set {
                this.defaultInvoiceAccnbriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultInvoiceDocDefnName {
            get {
                return this.defaultInvoiceDocDefnNameField;
            }
            set {
                this.defaultInvoiceDocDefnNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultVatRateCode {
            get {
                return this.defaultVatRateCodeField;
            }
            set {
                this.defaultVatRateCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultRevenueItemCode {
            get {
                return this.defaultRevenueItemCodeField;
            }
            set {
                this.defaultRevenueItemCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultRechargeLdgCode {
            get {
                return this.defaultRechargeLdgCodeField;
            }
            set {
                this.defaultRechargeLdgCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultRechargeAccnbri {
            get {
                return this.defaultRechargeAccnbriField;
            }
            set {
                this.defaultRechargeAccnbriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultRechargeDocDefnName {
            get {
                return this.defaultRechargeDocDefnNameField;
            }
            set {
                this.defaultRechargeDocDefnNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultRechargeItemCode {
            get {
                return this.defaultRechargeItemCodeField;
            }
            set {
                this.defaultRechargeItemCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillAddressCode {
            get {
                return this.billAddressCodeField;
            }
            set {
                this.billAddressCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillPrintInd {
            get {
                return this.billPrintIndField;
            }
            set {
                this.billPrintIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillFaxInd {
            get {
                return this.billFaxIndField;
            }
            set {
                this.billFaxIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillEmailInd {
            get {
                return this.billEmailIndField;
            }
            set {
                this.billEmailIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillEmailAttach {
            get {
                return this.billEmailAttachField;
            }
            set {
                this.billEmailAttachField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillEmailSep {
            get {
                return this.billEmailSepField;
            }
            set {
                this.billEmailSepField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillEmailQuote {
            get {
                return this.billEmailQuoteField;
            }
            set {
                this.billEmailQuoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillExportInd {
            get {
                return this.billExportIndField;
            }
            set {
                this.billExportIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillSuppressInd {
            get {
                return this.billSuppressIndField;
            }
            set {
                this.billSuppressIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContractRatesInd {
            get {
                return this.contractRatesIndField;
            }
            set {
                this.contractRatesIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MilestoneBasis {
            get {
                return this.milestoneBasisField;
            }
            set {
                this.milestoneBasisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueRecognitionInd {
            get {
                return this.revenueRecognitionIndField;
            }
            set {
                this.revenueRecognitionIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueLdgCode {
            get {
                return this.revenueLdgCodeField;
            }
            set {
                this.revenueLdgCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueAccnbri {
            get {
                return this.revenueAccnbriField;
            }
            set {
                this.revenueAccnbriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueDocDefnName {
            get {
                return this.revenueDocDefnNameField;
            }
            set {
                this.revenueDocDefnNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueVATType {
            get {
                return this.revenueVATTypeField;
            }
            set {
                this.revenueVATTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueVATRateType {
            get {
                return this.revenueVATRateTypeField;
            }
            set {
                this.revenueVATRateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueVATRateCode {
            get {
                return this.revenueVATRateCodeField;
            }
            set {
                this.revenueVATRateCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueItemType {
            get {
                return this.revenueItemTypeField;
            }
            set {
                this.revenueItemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueItemCode {
            get {
                return this.revenueItemCodeField;
            }
            set {
                this.revenueItemCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueLimitInd {
            get {
                return this.revenueLimitIndField;
            }
            set {
                this.revenueLimitIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueLimitAmt {
            get {
                return this.revenueLimitAmtField;
            }
            set {
                this.revenueLimitAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevenueLimitRevEstInd {
            get {
                return this.revenueLimitRevEstIndField;
            }
            set {
                this.revenueLimitRevEstIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PerformCommit {
            get {
                return this.performCommitField;
            }
            set {
                this.performCommitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PerformSetDefaults {
            get {
                return this.performSetDefaultsField;
            }
            set {
                this.performSetDefaultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PerformReadAttachments {
            get {
                return this.performReadAttachmentsField;
            }
            set {
                this.performReadAttachmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PerformTaskStatusUpdate {
            get {
                return this.performTaskStatusUpdateField;
            }
            set {
                this.performTaskStatusUpdateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WindowName {
            get {
                return this.windowNameField;
            }
            set {
                this.windowNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectV2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    public class ProjectBase : ProjectBaseV2 {
        
        private string projectStatusField;
        
        private string approveActionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProjectStatus {
            get {
                return this.projectStatusField;
            }
            set {
                this.projectStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproveAction {
            get {
                return this.approveActionField;
            }
            set {
                this.approveActionField = value;
            }
        }
    }
}

#pragma warning restore 1591

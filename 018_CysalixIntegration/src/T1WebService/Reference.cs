namespace Cysalix.Integration.T1WebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class ContractVariation_DoReadResponse : ResponseBase {
        
        private ContractVariationData contractVariationField;
        
        public ContractVariationData ContractVariation {
            get {
                return this.contractVariationField;
            }
            set {
                this.contractVariationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class ContractVariation_DoUpdateResponse : ResponseBase {
        
        private int versField;
        
        public ContractVariation_DoUpdateResponse() {
            this.versField = 0;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Vers {
            get {
                return this.versField;
            }
            set {
                this.versField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class ContractVariationData {
        
        private ContractVariationHeaderData headerField;
        
        private ContractVariationUserFieldsData userFieldField;
        
        private ContractProfileData contractProfileField;
        
        private ContractScheduleHeaderData[] schedulesField;
        
        private bool loadedField;
        
        private bool templateField;
        
        private bool skipValidationField;
        
        public ContractVariationData() {
            this.loadedField = false;
            this.templateField = false;
            this.skipValidationField = false;
        }
        
        public ContractVariationHeaderData Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public ContractVariationUserFieldsData UserField {
            get {
                return this.userFieldField;
            }
            set {
                this.userFieldField = value;
            }
        }
        
        public ContractProfileData ContractProfile {
            get {
                return this.contractProfileField;
            }
            set {
                this.contractProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ScheduleHeader")]
        public ContractScheduleHeaderData[] Schedules {
            get {
                return this.schedulesField;
            }
            set {
                this.schedulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Loaded {
            get {
                return this.loadedField;
            }
            set {
                this.loadedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool SkipValidation {
            get {
                return this.skipValidationField;
            }
            set {
                this.skipValidationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class ContractProfileData {
        
        private ContractProfileHeaderData headerField;
        
        private ChartData chartDataField;
        
        private TemplateContractData[] templateContractsField;
        
        private ContractProfileUserFieldData[] contractUserfieldsField;
        
        private ContractProfileUserFieldData[] contractPartyUserfieldsField;
        
        private ContractProfileUserFieldData[] scheduleUserfieldsField;
        
        private ContractProfileUserFieldData[] scheduleItemUserfieldsField;
        
        private ContractProfileDocumentDefnData[] documentDefnsField;
        
        private bool isReferencedField;
        
        private bool loadedField;
        
        public ContractProfileData() {
            this.isReferencedField = false;
            this.loadedField = false;
        }
        
        public ContractProfileHeaderData Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public ChartData ChartData {
            get {
                return this.chartDataField;
            }
            set {
                this.chartDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateContract")]
        public TemplateContractData[] TemplateContracts {
            get {
                return this.templateContractsField;
            }
            set {
                this.templateContractsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContractProfileUserField")]
        public ContractProfileUserFieldData[] ContractUserfields {
            get {
                return this.contractUserfieldsField;
            }
            set {
                this.contractUserfieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContractProfileUserField")]
        public ContractProfileUserFieldData[] ContractPartyUserfields {
            get {
                return this.contractPartyUserfieldsField;
            }
            set {
                this.contractPartyUserfieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContractProfileUserField")]
        public ContractProfileUserFieldData[] ScheduleUserfields {
            get {
                return this.scheduleUserfieldsField;
            }
            set {
                this.scheduleUserfieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContractProfileUserField")]
        public ContractProfileUserFieldData[] ScheduleItemUserfields {
            get {
                return this.scheduleItemUserfieldsField;
            }
            set {
                this.scheduleItemUserfieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContractProfileDocumentDefn")]
        public ContractProfileDocumentDefnData[] DocumentDefns {
            get {
                return this.documentDefnsField;
            }
            set {
                this.documentDefnsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsReferenced {
            get {
                return this.isReferencedField;
            }
            set {
                this.isReferencedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Loaded {
            get {
                return this.loadedField;
            }
            set {
                this.loadedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityChildBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeCompletionControl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeStatusList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeDate))]
    public abstract partial class DataItemBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeStatusList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeCompletionControl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeDate))]
    public partial class EntityChildBase : DataItemBase {
        
        private string sysKeyField;
        
        public string SysKey {
            get {
                return this.sysKeyField;
            }
            set {
                this.sysKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeStatusList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeCompletionControl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeDate))]
    public abstract partial class AttributeBase : EntityChildBase {
        
        private string attributeNameField;
        
        private string attributeNameDescriptionField;
        
        private string enableField;
        
        private string levelField;
        
        public AttributeBase() {
            this.attributeNameField = "";
            this.attributeNameDescriptionField = "";
            this.enableField = "";
            this.levelField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AttributeName {
            get {
                return this.attributeNameField;
            }
            set {
                this.attributeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AttributeNameDescription {
            get {
                return this.attributeNameDescriptionField;
            }
            set {
                this.attributeNameDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class AttributeStatusList : AttributeBase {
        
        private string listField;
        
        private string listDescriptionField;
        
        private string defaultValueField;
        
        private string defaultValueDescriptionField;
        
        public AttributeStatusList() {
            this.listField = "";
            this.listDescriptionField = "";
            this.defaultValueField = "";
            this.defaultValueDescriptionField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ListDescription {
            get {
                return this.listDescriptionField;
            }
            set {
                this.listDescriptionField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultValueDescription {
            get {
                return this.defaultValueDescriptionField;
            }
            set {
                this.defaultValueDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class AttributeCompletionControl : AttributeBase {
        
        private string subjectToVariationField;
        
        public AttributeCompletionControl() {
            this.subjectToVariationField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SubjectToVariation {
            get {
                return this.subjectToVariationField;
            }
            set {
                this.subjectToVariationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class AttributeField : AttributeBase {
        
        private string subjectToVariationField;
        
        public AttributeField() {
            this.subjectToVariationField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SubjectToVariation {
            get {
                return this.subjectToVariationField;
            }
            set {
                this.subjectToVariationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class AttributeDate : AttributeBase {
        
        private string enableRenewDateField;
        
        private string enableExpiryDateField;
        
        public AttributeDate() {
            this.enableRenewDateField = "";
            this.enableExpiryDateField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EnableRenewDate {
            get {
                return this.enableRenewDateField;
            }
            set {
                this.enableRenewDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EnableExpiryDate {
            get {
                return this.enableExpiryDateField;
            }
            set {
                this.enableExpiryDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class ContractProfileHeaderData {
        
        private AttributeStatusList userStatusField;
        
        private AttributeStatusList categoryField;
        
        private AttributeStatusList businessUnitField;
        
        private AttributeCompletionControl practicalCompletionField;
        
        private AttributeCompletionControl finalCompletionField;
        
        private AttributeCompletionControl warrantyDetailsField;
        
        private AttributeField referenceField;
        
        private AttributeField maxContractValueField;
        
        private AttributeField commentsField;
        
        private AttributeField qualificationsField;
        
        private AttributeField reviewField;
        
        private AttributeDate expectedDatesField;
        
        private AttributeDate actualDatesField;
        
        private ContractProfileScheduleOptionsData scheduleOptionsField;
        
        private ContractProfileInvoicingOptions invoicingOptionsField;
        
        private string contractProfileNameField;
        
        private string contractProfileNameDescrField;
        
        private string descriptionField;
        
        private string narrationField;
        
        private string statusField;
        
        private string contractTypeField;
        
        private string calendarNameField;
        
        private string calendarNameDescrField;
        
        private string autoGenerateNbrIndField;
        
        private string chartNameField;
        
        private string chartNameDescrField;
        
        private string processingGroupNameField;
        
        private string mandateContractNarrationField;
        
        private string integrateWithPurchasingField;
        
        private string purchasingVariationMethodField;
        
        private string enableScheduleItemReferenceField;
        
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
        
        private bool loadedField;
        
        public ContractProfileHeaderData() {
            this.contractProfileNameField = "";
            this.contractProfileNameDescrField = "";
            this.descriptionField = "";
            this.narrationField = "";
            this.statusField = "";
            this.contractTypeField = "";
            this.calendarNameField = "";
            this.calendarNameDescrField = "";
            this.autoGenerateNbrIndField = "";
            this.chartNameField = "";
            this.chartNameDescrField = "";
            this.processingGroupNameField = "";
            this.mandateContractNarrationField = "";
            this.integrateWithPurchasingField = "";
            this.purchasingVariationMethodField = "";
            this.enableScheduleItemReferenceField = "";
            this.createWindowField = "";
            this.lastModWindowField = "";
            this.loadedField = false;
        }
        
        public AttributeStatusList UserStatus {
            get {
                return this.userStatusField;
            }
            set {
                this.userStatusField = value;
            }
        }
        
        public AttributeStatusList Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public AttributeStatusList BusinessUnit {
            get {
                return this.businessUnitField;
            }
            set {
                this.businessUnitField = value;
            }
        }
        
        public AttributeCompletionControl PracticalCompletion {
            get {
                return this.practicalCompletionField;
            }
            set {
                this.practicalCompletionField = value;
            }
        }
        
        public AttributeCompletionControl FinalCompletion {
            get {
                return this.finalCompletionField;
            }
            set {
                this.finalCompletionField = value;
            }
        }
        
        public AttributeCompletionControl WarrantyDetails {
            get {
                return this.warrantyDetailsField;
            }
            set {
                this.warrantyDetailsField = value;
            }
        }
        
        public AttributeField Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        public AttributeField MaxContractValue {
            get {
                return this.maxContractValueField;
            }
            set {
                this.maxContractValueField = value;
            }
        }
        
        public AttributeField Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        public AttributeField Qualifications {
            get {
                return this.qualificationsField;
            }
            set {
                this.qualificationsField = value;
            }
        }
        
        public AttributeField Review {
            get {
                return this.reviewField;
            }
            set {
                this.reviewField = value;
            }
        }
        
        public AttributeDate ExpectedDates {
            get {
                return this.expectedDatesField;
            }
            set {
                this.expectedDatesField = value;
            }
        }
        
        public AttributeDate ActualDates {
            get {
                return this.actualDatesField;
            }
            set {
                this.actualDatesField = value;
            }
        }
        
        public ContractProfileScheduleOptionsData ScheduleOptions {
            get {
                return this.scheduleOptionsField;
            }
            set {
                this.scheduleOptionsField = value;
            }
        }
        
        public ContractProfileInvoicingOptions InvoicingOptions {
            get {
                return this.invoicingOptionsField;
            }
            set {
                this.invoicingOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractProfileName {
            get {
                return this.contractProfileNameField;
            }
            set {
                this.contractProfileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractProfileNameDescr {
            get {
                return this.contractProfileNameDescrField;
            }
            set {
                this.contractProfileNameDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Narration {
            get {
                return this.narrationField;
            }
            set {
                this.narrationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractType {
            get {
                return this.contractTypeField;
            }
            set {
                this.contractTypeField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ChartName {
            get {
                return this.chartNameField;
            }
            set {
                this.chartNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ChartNameDescr {
            get {
                return this.chartNameDescrField;
            }
            set {
                this.chartNameDescrField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MandateContractNarration {
            get {
                return this.mandateContractNarrationField;
            }
            set {
                this.mandateContractNarrationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string IntegrateWithPurchasing {
            get {
                return this.integrateWithPurchasingField;
            }
            set {
                this.integrateWithPurchasingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchasingVariationMethod {
            get {
                return this.purchasingVariationMethodField;
            }
            set {
                this.purchasingVariationMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EnableScheduleItemReference {
            get {
                return this.enableScheduleItemReferenceField;
            }
            set {
                this.enableScheduleItemReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateDateTime {
            get {
                return this.createDateTimeField;
            }
            set {
                this.createDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateNode {
            get {
                return this.createNodeField;
            }
            set {
                this.createNodeField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModUser {
            get {
                return this.lastModUserField;
            }
            set {
                this.lastModUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModDate {
            get {
                return this.lastModDateField;
            }
            set {
                this.lastModDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModTime {
            get {
                return this.lastModTimeField;
            }
            set {
                this.lastModTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModDateTime {
            get {
                return this.lastModDateTimeField;
            }
            set {
                this.lastModDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModNode {
            get {
                return this.lastModNodeField;
            }
            set {
                this.lastModNodeField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Vers {
            get {
                return this.versField;
            }
            set {
                this.versField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Loaded {
            get {
                return this.loadedField;
            }
            set {
                this.loadedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class ContractProfileScheduleOptionsData {
        
        private Item catalogueGeneratingField;
        
        private Item cataloguePriceBookField;
        
        private Item contractRatesField;
        
        private Item itemTypeField;
        
        private Item purchaseFixedPriceField;
        
        private Item purchaseServiceField;
        
        private Item salesFixedPriceField;
        
        private Item salesServiceField;
        
        private Item timesheetEmployeeField;
        
        private string defaultScheduleTypeField;
        
        public ContractProfileScheduleOptionsData() {
            this.defaultScheduleTypeField = "";
        }
        
        public Item CatalogueGenerating {
            get {
                return this.catalogueGeneratingField;
            }
            set {
                this.catalogueGeneratingField = value;
            }
        }
        
        public Item CataloguePriceBook {
            get {
                return this.cataloguePriceBookField;
            }
            set {
                this.cataloguePriceBookField = value;
            }
        }
        
        public Item ContractRates {
            get {
                return this.contractRatesField;
            }
            set {
                this.contractRatesField = value;
            }
        }
        
        public Item ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        public Item PurchaseFixedPrice {
            get {
                return this.purchaseFixedPriceField;
            }
            set {
                this.purchaseFixedPriceField = value;
            }
        }
        
        public Item PurchaseService {
            get {
                return this.purchaseServiceField;
            }
            set {
                this.purchaseServiceField = value;
            }
        }
        
        public Item SalesFixedPrice {
            get {
                return this.salesFixedPriceField;
            }
            set {
                this.salesFixedPriceField = value;
            }
        }
        
        public Item SalesService {
            get {
                return this.salesServiceField;
            }
            set {
                this.salesServiceField = value;
            }
        }
        
        public Item TimesheetEmployee {
            get {
                return this.timesheetEmployeeField;
            }
            set {
                this.timesheetEmployeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultScheduleType {
            get {
                return this.defaultScheduleTypeField;
            }
            set {
                this.defaultScheduleTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Item {
        
        private string scheduleTypeField;
        
        private bool enabledField;
        
        private string defaultPaymentOptionField;
        
        public Item() {
            this.scheduleTypeField = "";
            this.enabledField = true;
            this.defaultPaymentOptionField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ScheduleType {
            get {
                return this.scheduleTypeField;
            }
            set {
                this.scheduleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultPaymentOption {
            get {
                return this.defaultPaymentOptionField;
            }
            set {
                this.defaultPaymentOptionField = value;
            }
        }
    }
}

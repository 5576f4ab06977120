using System.Diagnostics;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Cysalix.Integration.T1WebService {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkRequest))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class WorkRequestBase {
        
        private UserFieldData[] userFieldsField;
        
        private SelectionCodeData[] selectionCodesField;
        
        private AttachmentDetailsItem[] attachmentsField;
        
        private string descriptionField;
        
        private string detailsField;
        
        private string priorityCodeField;
        
        private string workTypeCodeField;
        
        private string assetRegisterField;
        
        private string assetNumberField;
        
        private string windowNameField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UserField")]
        public UserFieldData[] UserFields {
            get {
                return this.userFieldsField;
            }
            set {
                this.userFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCode")]
        public SelectionCodeData[] SelectionCodes {
            get {
                return this.selectionCodesField;
            }
            set {
                this.selectionCodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Attachment")]
        public AttachmentDetailsItem[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PriorityCode {
            get {
                return this.priorityCodeField;
            }
            set {
                this.priorityCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkTypeCode {
            get {
                return this.workTypeCodeField;
            }
            set {
                this.workTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetRegister {
            get {
                return this.assetRegisterField;
            }
            set {
                this.assetRegisterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetNumber {
            get {
                return this.assetNumberField;
            }
            set {
                this.assetNumberField = value;
            }
        }
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkRequest : WorkRequestBase {
        
        private string workRequestNumberField;
        
        private string priorityCodeDescrField;
        
        private string workTypeCodeDescrField;
        
        private string estimatedResponseDateField;
        
        private string createUserField;
        
        private string createDateField;
        
        private string createTimeField;
        
        private string createNodeField;
        
        private string createWindowField;
        
        private string lastModUserField;
        
        private string lastModDateField;
        
        private string lastModTimeField;
        
        private string lastModNodeField;
        
        private string lastModWindowField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkRequestNumber {
            get {
                return this.workRequestNumberField;
            }
            set {
                this.workRequestNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PriorityCodeDescr {
            get {
                return this.priorityCodeDescrField;
            }
            set {
                this.priorityCodeDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkTypeCodeDescr {
            get {
                return this.workTypeCodeDescrField;
            }
            set {
                this.workTypeCodeDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EstimatedResponseDate {
            get {
                return this.estimatedResponseDateField;
            }
            set {
                this.estimatedResponseDateField = value;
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
        public string CreateNode {
            get {
                return this.createNodeField;
            }
            set {
                this.createNodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string LastModNode {
            get {
                return this.lastModNodeField;
            }
            set {
                this.lastModNodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModWindow {
            get {
                return this.lastModWindowField;
            }
            set {
                this.lastModWindowField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkRequest_DoCreateResponse : ResponseBase {
        
        private string workRequestNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkRequestNumber {
            get {
                return this.workRequestNumberField;
            }
            set {
                this.workRequestNumberField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoValidateTaskForDataEntryResponse : ResponseBase {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoGetWorkSystemTaskTermResponse : ResponseBase {
        
        private string fieldNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoValidateResourceComponentMaskResponse : ResponseBase {
        
        private bool isValidField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoFormatTaskNumberResponse : ResponseBase {
        
        private string taskNumberField;
        
        private string internalTaskNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaskNumber {
            get {
                return this.taskNumberField;
            }
            set {
                this.taskNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InternalTaskNumber {
            get {
                return this.internalTaskNumberField;
            }
            set {
                this.internalTaskNumberField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoGetInternalTaskNumberResponse : ResponseBase {
        
        private string internalTaskNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InternalTaskNumber {
            get {
                return this.internalTaskNumberField;
            }
            set {
                this.internalTaskNumberField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoGetResourceCodeUOMRateResponse : ResponseBase {
        
        private double unitRateField;
        
        private double unitOnCostField;
        
        public WorkSystemUtility_DoGetResourceCodeUOMRateResponse() {
            this.unitRateField = 0D;
            this.unitOnCostField = 0D;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double UnitRate {
            get {
                return this.unitRateField;
            }
            set {
                this.unitRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double UnitOnCost {
            get {
                return this.unitOnCostField;
            }
            set {
                this.unitOnCostField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoGetSystemProfileForWorkSystemResponse : ResponseBase {
        
        private SystemProfile systemProfileField;
        
        public SystemProfile SystemProfile {
            get {
                return this.systemProfileField;
            }
            set {
                this.systemProfileField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoGetWorkSystemForLedgerNameResponse : ResponseBase {
        
        private string workSystemField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkSystem {
            get {
                return this.workSystemField;
            }
            set {
                this.workSystemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoGetWorkSystemForLedgerCodeResponse : ResponseBase {
        
        private string workSystemField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkSystem {
            get {
                return this.workSystemField;
            }
            set {
                this.workSystemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoGetWorkSystemsForProcessingGroupResponse : ResponseBase {
        
        private WorkSystemDetail[] workSystemDetailsField;
        
        public WorkSystemDetail[] WorkSystemDetails {
            get {
                return this.workSystemDetailsField;
            }
            set {
                this.workSystemDetailsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoValidateWorkSystemInterfaceLedgerNameResponse : ResponseBase {
        
        private bool isValidField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoValidateWorkSystemInterfaceLedgerCodeResponse : ResponseBase {
        
        private bool isValidField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystemUtility_DoGetLedgerNameForWorkSystemResponse : ResponseBase {
        
        private string ledgerNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LedgerName {
            get {
                return this.ledgerNameField;
            }
            set {
                this.ledgerNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WorkSystem_DoReadResponse : ResponseBase {
        
        private WorkSystem workSystemField;
        
        public WorkSystem WorkSystem {
            get {
                return this.workSystemField;
            }
            set {
                this.workSystemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttributeItem_DeleteResponse : ResponseBase {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttributeItem_CreateResponse : ResponseBase {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttributeItem_UpdateResponse : ResponseBase {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeItem))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttributeItemBase {
        
        private string assetSystemField;
        
        private string attributeCodeField;
        
        private string searchPathField;
        
        private string attrItemNarrField;
        
        private string barcodeField;
        
        private string deprCodeField;
        
        private string gisLayerField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetSystem {
            get {
                return this.assetSystemField;
            }
            set {
                this.assetSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AttributeCode {
            get {
                return this.attributeCodeField;
            }
            set {
                this.attributeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SearchPath {
            get {
                return this.searchPathField;
            }
            set {
                this.searchPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AttrItemNarr {
            get {
                return this.attrItemNarrField;
            }
            set {
                this.attrItemNarrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeprCode {
            get {
                return this.deprCodeField;
            }
            set {
                this.deprCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GisLayer {
            get {
                return this.gisLayerField;
            }
            set {
                this.gisLayerField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttributeItem : AttributeItemBase {
        
        private string attrItemDescrField;
        
        private string attrSeqnbrField;
        
        private string itemUniqueIdField;
        
        private string parentUniqueIdField;
        
        private int levelNumberField;
        
        private string deprCodeDescrField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AttrItemDescr {
            get {
                return this.attrItemDescrField;
            }
            set {
                this.attrItemDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AttrSeqnbr {
            get {
                return this.attrSeqnbrField;
            }
            set {
                this.attrSeqnbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemUniqueId {
            get {
                return this.itemUniqueIdField;
            }
            set {
                this.itemUniqueIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ParentUniqueId {
            get {
                return this.parentUniqueIdField;
            }
            set {
                this.parentUniqueIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LevelNumber {
            get {
                return this.levelNumberField;
            }
            set {
                this.levelNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeprCodeDescr {
            get {
                return this.deprCodeDescrField;
            }
            set {
                this.deprCodeDescrField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeItem_UserFieldValue))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttributeItem_UserFieldValueBase {
        
        private string valAlphaField;
        
        private decimal valNumField;
        
        private System.DateTime valDateField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValAlpha {
            get {
                return this.valAlphaField;
            }
            set {
                this.valAlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ValNum {
            get {
                return this.valNumField;
            }
            set {
                this.valNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ValDate {
            get {
                return this.valDateField;
            }
            set {
                this.valDateField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttributeItem_UserFieldValue : AttributeItem_UserFieldValueBase {
        
        private string valueField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AttributeItem_ReadResponse : ResponseBase {
        
        private AttributeItem attributeItemField;
        
        private AttributeItem_UserFieldValue[] attributeUserFieldsField;
        
        public AttributeItem AttributeItem {
            get {
                return this.attributeItemField;
            }
            set {
                this.attributeItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AttributeUserFields")]
        public AttributeItem_UserFieldValue[] AttributeUserFields {
            get {
                return this.attributeUserFieldsField;
            }
            set {
                this.attributeUserFieldsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetDataCollection_DoUnFinaliseResponse : ResponseBase {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetDataCollection_DoFinaliseResponse : ResponseBase {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetDataCollection_DoUpdateResponse : ResponseBase {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetDataCollection_DoReadResponse : ResponseBase {
        
        private AssetDataCollection[] assetDataCollectionDetailsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AssetDataCollectionDetails")]
        public AssetDataCollection[] AssetDataCollectionDetails {
            get {
                return this.assetDataCollectionDetailsField;
            }
            set {
                this.assetDataCollectionDetailsField = value;
            }
        }
    }
}

#pragma warning restore 1591

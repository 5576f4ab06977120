namespace Cysalix.Integration.T1WebService {
    using System.Xml.Serialization;
   
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class ResourceDetails {
        
        private string workSysNameField;
        
        private string resourceGroupCodeField;
        
        private System.DateTime effectiveDateField;
        
        private string resourceCodeField;
        
        private string descrField;
        
        private string narr1Field;
        
        private string unitOfMeasureField;
        
        private string rateAmountField;
        
        private string ledgerCodeField;
        
        private string accountNumberMaskField;
        
        private bool useDefaultAccountForIssuesField;
        
        private string productStatusField;
        
        private string groupCodeField;
        
        private string groupDescrField;
        
        private string groupLongDescrField;
        
        private string aBCClassField;
        
        private string dangerousGoodCodeField;
        
        private string purchasingDefaultUnitNameField;
        
        private string purchasingDefaultUnitRateExField;
        
        private string purchasingDefaultUnitRateIncField;
        
        private string preferredSupplierCodeField;
        
        private string preferredSupplierDescrField;
        
        private string preferredSupplierProductNumberField;
        
        private string preferredSupplierProductDescrField;
        
        private string preferredSupplierBaseUnitNameField;
        
        private string stockItemTypeField;
        
        private string warrantyPeriodField;
        
        private string storedDefaultUnitNameField;
        
        private bool productIsActiveField;
        
        private bool activeIssuesIndField;
        
        private bool activeSalesIndField;
        
        private bool activeReplenishIndField;
        
        private bool activeTransferIndField;
        
        private bool activePurchaseIndField;
        
        private string onHandQtyField;
        
        private string pickCommitmentQtyField;
        
        private string holdCommitmentQtyField;
        
        private string backOrderCommitmentQtyField;
        
        private string despatchCommitmentQtyField;
        
        private string inTransitQtyField;
        
        private string transferInCommitmentQtyField;
        
        private string receiptCommitmentQtyField;
        
        private bool activeFlagField;
        
        private string firstNameField;
        
        private string otherNameField;
        
        private string lastNameField;
        
        private string aliasNameField;
        
        private string positionCodeField;
        
        private string positionTypeField;
        
        private string jobEffectiveDateField;
        
        private string jobDetailTitleField;
        
        private string jobPositionTitleField;
        
        private string employeeClassField;
        
        private string employeeConditionLevelField;
        
        private string employeeConditionAwardField;
        
        private string employeeConditionGradeField;
        
        private string companyCodeField;
        
        private string departmentCodeField;
        
        private string workGroupField;
        
        private string workLocationField;
        
        private string tradeCodeField;
        
        private string sequenceNumberField;
        
        private bool modifiableByUserField;
        
        private bool ableChangeDescrField;
        
        private string assetOperatingStatusField;
        
        private string assetNumberField;
        
        private string createUserField;
        
        private System.DateTime createDateField;
        
        private string createTimeField;
        
        private string createNodeField;
        
        private string createWindowField;
        
        private string lastModUserField;
        
        private System.DateTime lastModDateField;
        
        private string lastModTimeField;
        
        private string lastModNodeField;
        
        private string lastModWindowField;
        
        public ResourceDetails() {
            this.productIsActiveField = true;
            this.activeIssuesIndField = false;
            this.activeSalesIndField = false;
            this.activeReplenishIndField = false;
            this.activeTransferIndField = false;
            this.activePurchaseIndField = false;
            this.activeFlagField = true;
            this.sequenceNumberField = "0";
            this.modifiableByUserField = false;
            this.ableChangeDescrField = false;
            this.createWindowField = "";
            this.lastModWindowField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkSysName {
            get {
                return this.workSysNameField;
            }
            set {
                this.workSysNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResourceGroupCode {
            get {
                return this.resourceGroupCodeField;
            }
            set {
                this.resourceGroupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResourceCode {
            get {
                return this.resourceCodeField;
            }
            set {
                this.resourceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narr1 {
            get {
                return this.narr1Field;
            }
            set {
                this.narr1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateAmount {
            get {
                return this.rateAmountField;
            }
            set {
                this.rateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LedgerCode {
            get {
                return this.ledgerCodeField;
            }
            set {
                this.ledgerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountNumberMask {
            get {
                return this.accountNumberMaskField;
            }
            set {
                this.accountNumberMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseDefaultAccountForIssues {
            get {
                return this.useDefaultAccountForIssuesField;
            }
            set {
                this.useDefaultAccountForIssuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductStatus {
            get {
                return this.productStatusField;
            }
            set {
                this.productStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GroupDescr {
            get {
                return this.groupDescrField;
            }
            set {
                this.groupDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GroupLongDescr {
            get {
                return this.groupLongDescrField;
            }
            set {
                this.groupLongDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ABCClass {
            get {
                return this.aBCClassField;
            }
            set {
                this.aBCClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DangerousGoodCode {
            get {
                return this.dangerousGoodCodeField;
            }
            set {
                this.dangerousGoodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PurchasingDefaultUnitName {
            get {
                return this.purchasingDefaultUnitNameField;
            }
            set {
                this.purchasingDefaultUnitNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PurchasingDefaultUnitRateEx {
            get {
                return this.purchasingDefaultUnitRateExField;
            }
            set {
                this.purchasingDefaultUnitRateExField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PurchasingDefaultUnitRateInc {
            get {
                return this.purchasingDefaultUnitRateIncField;
            }
            set {
                this.purchasingDefaultUnitRateIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferredSupplierCode {
            get {
                return this.preferredSupplierCodeField;
            }
            set {
                this.preferredSupplierCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferredSupplierDescr {
            get {
                return this.preferredSupplierDescrField;
            }
            set {
                this.preferredSupplierDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferredSupplierProductNumber {
            get {
                return this.preferredSupplierProductNumberField;
            }
            set {
                this.preferredSupplierProductNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferredSupplierProductDescr {
            get {
                return this.preferredSupplierProductDescrField;
            }
            set {
                this.preferredSupplierProductDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferredSupplierBaseUnitName {
            get {
                return this.preferredSupplierBaseUnitNameField;
            }
            set {
                this.preferredSupplierBaseUnitNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StockItemType {
            get {
                return this.stockItemTypeField;
            }
            set {
                this.stockItemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WarrantyPeriod {
            get {
                return this.warrantyPeriodField;
            }
            set {
                this.warrantyPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StoredDefaultUnitName {
            get {
                return this.storedDefaultUnitNameField;
            }
            set {
                this.storedDefaultUnitNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ProductIsActive {
            get {
                return this.productIsActiveField;
            }
            set {
                this.productIsActiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ActiveIssuesInd {
            get {
                return this.activeIssuesIndField;
            }
            set {
                this.activeIssuesIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ActiveSalesInd {
            get {
                return this.activeSalesIndField;
            }
            set {
                this.activeSalesIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ActiveReplenishInd {
            get {
                return this.activeReplenishIndField;
            }
            set {
                this.activeReplenishIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ActiveTransferInd {
            get {
                return this.activeTransferIndField;
            }
            set {
                this.activeTransferIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ActivePurchaseInd {
            get {
                return this.activePurchaseIndField;
            }
            set {
                this.activePurchaseIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnHandQty {
            get {
                return this.onHandQtyField;
            }
            set {
                this.onHandQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PickCommitmentQty {
            get {
                return this.pickCommitmentQtyField;
            }
            set {
                this.pickCommitmentQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HoldCommitmentQty {
            get {
                return this.holdCommitmentQtyField;
            }
            set {
                this.holdCommitmentQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BackOrderCommitmentQty {
            get {
                return this.backOrderCommitmentQtyField;
            }
            set {
                this.backOrderCommitmentQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DespatchCommitmentQty {
            get {
                return this.despatchCommitmentQtyField;
            }
            set {
                this.despatchCommitmentQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InTransitQty {
            get {
                return this.inTransitQtyField;
            }
            set {
                this.inTransitQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransferInCommitmentQty {
            get {
                return this.transferInCommitmentQtyField;
            }
            set {
                this.transferInCommitmentQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReceiptCommitmentQty {
            get {
                return this.receiptCommitmentQtyField;
            }
            set {
                this.receiptCommitmentQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ActiveFlag {
            get {
                return this.activeFlagField;
            }
            set {
                this.activeFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OtherName {
            get {
                return this.otherNameField;
            }
            set {
                this.otherNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AliasName {
            get {
                return this.aliasNameField;
            }
            set {
                this.aliasNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PositionCode {
            get {
                return this.positionCodeField;
            }
            set {
                this.positionCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PositionType {
            get {
                return this.positionTypeField;
            }
            set {
                this.positionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JobEffectiveDate {
            get {
                return this.jobEffectiveDateField;
            }
            set {
                this.jobEffectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JobDetailTitle {
            get {
                return this.jobDetailTitleField;
            }
            set {
                this.jobDetailTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JobPositionTitle {
            get {
                return this.jobPositionTitleField;
            }
            set {
                this.jobPositionTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmployeeClass {
            get {
                return this.employeeClassField;
            }
            set {
                this.employeeClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmployeeConditionLevel {
            get {
                return this.employeeConditionLevelField;
            }
            set {
                this.employeeConditionLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmployeeConditionAward {
            get {
                return this.employeeConditionAwardField;
            }
            set {
                this.employeeConditionAwardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmployeeConditionGrade {
            get {
                return this.employeeConditionGradeField;
            }
            set {
                this.employeeConditionGradeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompanyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartmentCode {
            get {
                return this.departmentCodeField;
            }
            set {
                this.departmentCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkGroup {
            get {
                return this.workGroupField;
            }
            set {
                this.workGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkLocation {
            get {
                return this.workLocationField;
            }
            set {
                this.workLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TradeCode {
            get {
                return this.tradeCodeField;
            }
            set {
                this.tradeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ModifiableByUser {
            get {
                return this.modifiableByUserField;
            }
            set {
                this.modifiableByUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AbleChangeDescr {
            get {
                return this.ableChangeDescrField;
            }
            set {
                this.ableChangeDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetOperatingStatus {
            get {
                return this.assetOperatingStatusField;
            }
            set {
                this.assetOperatingStatusField = value;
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
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreateDate {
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
        public System.DateTime LastModDate {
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastModWindow {
            get {
                return this.lastModWindowField;
            }
            set {
                this.lastModWindowField = value;
            }
        }
    }
}

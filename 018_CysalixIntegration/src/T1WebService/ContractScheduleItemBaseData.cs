namespace Cysalix.Integration.T1WebService {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractScheduleItemData))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class ContractScheduleItemBaseData {
        
        private ScheduleItemUserfieldsData userfieldsField;
        
        private string contractProfileNameField;
        
        private string contractNumberInternalField;
        
        private string scheduleNumberField;
        
        private int sequenceNumberField;
        
        private string variationNumberField;
        
        private string mileStnBasisOptnField;
        
        private System.DateTime mileStnDateField;
        
        private System.DateTime recurringFinishDateField;
        
        private decimal recurringFrequencyUnitsField;
        
        private string recurringFrequencyTypeField;
        
        private int recurringOccurrencesField;
        
        private string approvalRequiredIndField;
        
        private string workSystemField;
        
        private string taskNbrField;
        
        private string descriptionField;
        
        private int mileStnScheduleNumberField;
        
        private int mileStnScheduleItemSeqNbrField;
        
        private decimal mileStnAmtField;
        
        private string onHoldIndField;
        
        private string onHoldReasonField;
        
        private string mileStnStatusField;
        
        private string revenueAccountField;
        
        private string revenueLdgCodeField;
        
        private string vATRateCodeField;
        
        private string purchBasisOptnField;
        
        private string billableIndField;
        
        private System.DateTime billDateField;
        
        private int billPeriodField;
        
        private decimal billedAmtField;
        
        private decimal billOutstandingAmtField;
        
        private string billStatusField;
        
        private string billAccountField;
        
        private string backToBackIndField;
        
        private string retntIndField;
        
        private decimal retntPercentAmtField;
        
        private System.DateTime retntReleaseDateField;
        
        private string retntHeldLdgCodeField;
        
        private string retntHeldAccountField;
        
        private string retntReleaseLdgCodeField;
        
        private string retntReleaseAccountField;
        
        private string statusField;
        
        private string uOMField;
        
        private decimal unitRateField;
        
        private decimal unitsField;
        
        private decimal serviceUnitsField;
        
        private decimal billedUnitsField;
        
        private string taskNbrInternalField;
        
        private string activityCodeField;
        
        private string resourceGrpCodeField;
        
        private string resourceGroupMapCodeField;
        
        private string resourceCatalogueCodeField;
        
        private string resourceInventorySystemNameField;
        
        private int resourceHrCompanyCodeField;
        
        private string resourceCodeField;
        
        private string purchCtrctProfileNameField;
        
        private string purchCtrctNumberField;
        
        private int purchScheduleSeqNumberField;
        
        private int purchScheduleNumberField;
        
        private decimal billTransNumberField;
        
        private decimal propertyChargeCtrField;
        
        private string postingStatusField;
        
        private System.DateTime postingDateField;
        
        private int postingTimeField;
        
        private string billingSystemField;
        
        private int priorityField;
        
        private string billingRateOptionField;
        
        private decimal billingRateOptionAmountField;
        
        private string revenueItemTypeIndField;
        
        private string revenueItemTypeField;
        
        private string billLdgNameField;
        
        private string revenueItemCodeField;
        
        private string costLedgerField;
        
        private string costAccountField;
        
        private string costResourceGroupField;
        
        private string costResourceCodeField;
        
        private string costResourceCompMaskField;
        
        private string fundAccountField;
        
        private string fundStatusField;
        
        private decimal commitmentAmountExclusiveField;
        
        private string commitmentStatusField;
        
        private decimal unitRateIncField;
        
        private string vATRateTypeField;
        
        private decimal vATRateField;
        
        private decimal contractedAmountField;
        
        private string requisitionStatusField;
        
        private decimal requisitionedUnitsField;
        
        private decimal requisitionedAmountField;
        
        private decimal outstandingRequisitionUnitsField;
        
        private decimal outstandingRequisitionAmountField;
        
        private string completionStatusField;
        
        private string actionField;
        
        public ContractScheduleItemBaseData() {
            this.contractProfileNameField = "";
            this.contractNumberInternalField = "";
            this.scheduleNumberField = "";
            this.sequenceNumberField = 0;
            this.variationNumberField = "";
            this.mileStnBasisOptnField = "";
            this.recurringOccurrencesField = 0;
            this.workSystemField = "";
            this.taskNbrField = "";
            this.descriptionField = "";
            this.mileStnScheduleNumberField = 0;
            this.mileStnScheduleItemSeqNbrField = 0;
            this.mileStnAmtField = 0M;
            this.onHoldIndField = "";
            this.onHoldReasonField = "";
            this.mileStnStatusField = "";
            this.revenueAccountField = "";
            this.revenueLdgCodeField = "";
            this.vATRateCodeField = "";
            this.purchBasisOptnField = "";
            this.billableIndField = "";
            this.billPeriodField = 0;
            this.billedAmtField = 0M;
            this.billOutstandingAmtField = 0M;
            this.billStatusField = "";
            this.billAccountField = "";
            this.backToBackIndField = "";
            this.retntIndField = "";
            this.retntPercentAmtField = 0M;
            this.retntHeldLdgCodeField = "";
            this.retntHeldAccountField = "";
            this.retntReleaseLdgCodeField = "";
            this.retntReleaseAccountField = "";
            this.statusField = "";
            this.uOMField = "";
            this.unitRateField = 0M;
            this.unitsField = 0M;
            this.serviceUnitsField = 0M;
            this.billedUnitsField = 0M;
            this.taskNbrInternalField = "";
            this.activityCodeField = "";
            this.resourceGrpCodeField = "";
            this.resourceGroupMapCodeField = "";
            this.resourceCatalogueCodeField = "";
            this.resourceInventorySystemNameField = "";
            this.resourceHrCompanyCodeField = 0;
            this.resourceCodeField = "";
            this.purchCtrctProfileNameField = "";
            this.purchCtrctNumberField = "";
            this.purchScheduleSeqNumberField = 0;
            this.purchScheduleNumberField = 0;
            this.billTransNumberField = 0M;
            this.propertyChargeCtrField = 0M;
            this.postingStatusField = "";
            this.postingTimeField = 0;
            this.billingSystemField = "";
            this.priorityField = 0;
            this.billingRateOptionField = "";
            this.billingRateOptionAmountField = 0M;
            this.revenueItemTypeIndField = "";
            this.revenueItemTypeField = "";
            this.billLdgNameField = "";
            this.revenueItemCodeField = "";
            this.costLedgerField = "";
            this.costAccountField = "";
            this.costResourceGroupField = "";
            this.costResourceCodeField = "";
            this.costResourceCompMaskField = "";
            this.fundAccountField = "";
            this.fundStatusField = "";
            this.commitmentAmountExclusiveField = 0M;
            this.commitmentStatusField = "";
            this.unitRateIncField = 0M;
            this.vATRateTypeField = "";
            this.vATRateField = 0M;
            this.contractedAmountField = 0M;
            this.requisitionStatusField = "";
            this.requisitionedUnitsField = 0M;
            this.requisitionedAmountField = 0M;
            this.outstandingRequisitionUnitsField = 0M;
            this.outstandingRequisitionAmountField = 0M;
            this.completionStatusField = "";
        }
        
        public ScheduleItemUserfieldsData Userfields {
            get {
                return this.userfieldsField;
            }
            set {
                this.userfieldsField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string ContractNumberInternal {
            get {
                return this.contractNumberInternalField;
            }
            set {
                this.contractNumberInternalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ScheduleNumber {
            get {
                return this.scheduleNumberField;
            }
            set {
                this.scheduleNumberField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VariationNumber {
            get {
                return this.variationNumberField;
            }
            set {
                this.variationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MileStnBasisOptn {
            get {
                return this.mileStnBasisOptnField;
            }
            set {
                this.mileStnBasisOptnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime MileStnDate {
            get {
                return this.mileStnDateField;
            }
            set {
                this.mileStnDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime RecurringFinishDate {
            get {
                return this.recurringFinishDateField;
            }
            set {
                this.recurringFinishDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RecurringFrequencyUnits {
            get {
                return this.recurringFrequencyUnitsField;
            }
            set {
                this.recurringFrequencyUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurringFrequencyType {
            get {
                return this.recurringFrequencyTypeField;
            }
            set {
                this.recurringFrequencyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int RecurringOccurrences {
            get {
                return this.recurringOccurrencesField;
            }
            set {
                this.recurringOccurrencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApprovalRequiredInd {
            get {
                return this.approvalRequiredIndField;
            }
            set {
                this.approvalRequiredIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WorkSystem {
            get {
                return this.workSystemField;
            }
            set {
                this.workSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskNbr {
            get {
                return this.taskNbrField;
            }
            set {
                this.taskNbrField = value;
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
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int MileStnScheduleNumber {
            get {
                return this.mileStnScheduleNumberField;
            }
            set {
                this.mileStnScheduleNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int MileStnScheduleItemSeqNbr {
            get {
                return this.mileStnScheduleItemSeqNbrField;
            }
            set {
                this.mileStnScheduleItemSeqNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal MileStnAmt {
            get {
                return this.mileStnAmtField;
            }
            set {
                this.mileStnAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OnHoldInd {
            get {
                return this.onHoldIndField;
            }
            set {
                this.onHoldIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OnHoldReason {
            get {
                return this.onHoldReasonField;
            }
            set {
                this.onHoldReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MileStnStatus {
            get {
                return this.mileStnStatusField;
            }
            set {
                this.mileStnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RevenueAccount {
            get {
                return this.revenueAccountField;
            }
            set {
                this.revenueAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RevenueLdgCode {
            get {
                return this.revenueLdgCodeField;
            }
            set {
                this.revenueLdgCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VATRateCode {
            get {
                return this.vATRateCodeField;
            }
            set {
                this.vATRateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchBasisOptn {
            get {
                return this.purchBasisOptnField;
            }
            set {
                this.purchBasisOptnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BillableInd {
            get {
                return this.billableIndField;
            }
            set {
                this.billableIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime BillDate {
            get {
                return this.billDateField;
            }
            set {
                this.billDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int BillPeriod {
            get {
                return this.billPeriodField;
            }
            set {
                this.billPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal BilledAmt {
            get {
                return this.billedAmtField;
            }
            set {
                this.billedAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal BillOutstandingAmt {
            get {
                return this.billOutstandingAmtField;
            }
            set {
                this.billOutstandingAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BillStatus {
            get {
                return this.billStatusField;
            }
            set {
                this.billStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BillAccount {
            get {
                return this.billAccountField;
            }
            set {
                this.billAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BackToBackInd {
            get {
                return this.backToBackIndField;
            }
            set {
                this.backToBackIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RetntInd {
            get {
                return this.retntIndField;
            }
            set {
                this.retntIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal RetntPercentAmt {
            get {
                return this.retntPercentAmtField;
            }
            set {
                this.retntPercentAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime RetntReleaseDate {
            get {
                return this.retntReleaseDateField;
            }
            set {
                this.retntReleaseDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RetntHeldLdgCode {
            get {
                return this.retntHeldLdgCodeField;
            }
            set {
                this.retntHeldLdgCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RetntHeldAccount {
            get {
                return this.retntHeldAccountField;
            }
            set {
                this.retntHeldAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RetntReleaseLdgCode {
            get {
                return this.retntReleaseLdgCodeField;
            }
            set {
                this.retntReleaseLdgCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RetntReleaseAccount {
            get {
                return this.retntReleaseAccountField;
            }
            set {
                this.retntReleaseAccountField = value;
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
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal UnitRate {
            get {
                return this.unitRateField;
            }
            set {
                this.unitRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal ServiceUnits {
            get {
                return this.serviceUnitsField;
            }
            set {
                this.serviceUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal BilledUnits {
            get {
                return this.billedUnitsField;
            }
            set {
                this.billedUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskNbrInternal {
            get {
                return this.taskNbrInternalField;
            }
            set {
                this.taskNbrInternalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ActivityCode {
            get {
                return this.activityCodeField;
            }
            set {
                this.activityCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResourceGrpCode {
            get {
                return this.resourceGrpCodeField;
            }
            set {
                this.resourceGrpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResourceGroupMapCode {
            get {
                return this.resourceGroupMapCodeField;
            }
            set {
                this.resourceGroupMapCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResourceCatalogueCode {
            get {
                return this.resourceCatalogueCodeField;
            }
            set {
                this.resourceCatalogueCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResourceInventorySystemName {
            get {
                return this.resourceInventorySystemNameField;
            }
            set {
                this.resourceInventorySystemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ResourceHrCompanyCode {
            get {
                return this.resourceHrCompanyCodeField;
            }
            set {
                this.resourceHrCompanyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResourceCode {
            get {
                return this.resourceCodeField;
            }
            set {
                this.resourceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchCtrctProfileName {
            get {
                return this.purchCtrctProfileNameField;
            }
            set {
                this.purchCtrctProfileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchCtrctNumber {
            get {
                return this.purchCtrctNumberField;
            }
            set {
                this.purchCtrctNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int PurchScheduleSeqNumber {
            get {
                return this.purchScheduleSeqNumberField;
            }
            set {
                this.purchScheduleSeqNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int PurchScheduleNumber {
            get {
                return this.purchScheduleNumberField;
            }
            set {
                this.purchScheduleNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal BillTransNumber {
            get {
                return this.billTransNumberField;
            }
            set {
                this.billTransNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal PropertyChargeCtr {
            get {
                return this.propertyChargeCtrField;
            }
            set {
                this.propertyChargeCtrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostingStatus {
            get {
                return this.postingStatusField;
            }
            set {
                this.postingStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime PostingDate {
            get {
                return this.postingDateField;
            }
            set {
                this.postingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int PostingTime {
            get {
                return this.postingTimeField;
            }
            set {
                this.postingTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BillingSystem {
            get {
                return this.billingSystemField;
            }
            set {
                this.billingSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BillingRateOption {
            get {
                return this.billingRateOptionField;
            }
            set {
                this.billingRateOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal BillingRateOptionAmount {
            get {
                return this.billingRateOptionAmountField;
            }
            set {
                this.billingRateOptionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RevenueItemTypeInd {
            get {
                return this.revenueItemTypeIndField;
            }
            set {
                this.revenueItemTypeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RevenueItemType {
            get {
                return this.revenueItemTypeField;
            }
            set {
                this.revenueItemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BillLdgName {
            get {
                return this.billLdgNameField;
            }
            set {
                this.billLdgNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RevenueItemCode {
            get {
                return this.revenueItemCodeField;
            }
            set {
                this.revenueItemCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CostLedger {
            get {
                return this.costLedgerField;
            }
            set {
                this.costLedgerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CostAccount {
            get {
                return this.costAccountField;
            }
            set {
                this.costAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CostResourceGroup {
            get {
                return this.costResourceGroupField;
            }
            set {
                this.costResourceGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CostResourceCode {
            get {
                return this.costResourceCodeField;
            }
            set {
                this.costResourceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CostResourceCompMask {
            get {
                return this.costResourceCompMaskField;
            }
            set {
                this.costResourceCompMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FundAccount {
            get {
                return this.fundAccountField;
            }
            set {
                this.fundAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FundStatus {
            get {
                return this.fundStatusField;
            }
            set {
                this.fundStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal CommitmentAmountExclusive {
            get {
                return this.commitmentAmountExclusiveField;
            }
            set {
                this.commitmentAmountExclusiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CommitmentStatus {
            get {
                return this.commitmentStatusField;
            }
            set {
                this.commitmentStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal UnitRateInc {
            get {
                return this.unitRateIncField;
            }
            set {
                this.unitRateIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VATRateType {
            get {
                return this.vATRateTypeField;
            }
            set {
                this.vATRateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal VATRate {
            get {
                return this.vATRateField;
            }
            set {
                this.vATRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal ContractedAmount {
            get {
                return this.contractedAmountField;
            }
            set {
                this.contractedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionStatus {
            get {
                return this.requisitionStatusField;
            }
            set {
                this.requisitionStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal RequisitionedUnits {
            get {
                return this.requisitionedUnitsField;
            }
            set {
                this.requisitionedUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal RequisitionedAmount {
            get {
                return this.requisitionedAmountField;
            }
            set {
                this.requisitionedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal OutstandingRequisitionUnits {
            get {
                return this.outstandingRequisitionUnitsField;
            }
            set {
                this.outstandingRequisitionUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal OutstandingRequisitionAmount {
            get {
                return this.outstandingRequisitionAmountField;
            }
            set {
                this.outstandingRequisitionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CompletionStatus {
            get {
                return this.completionStatusField;
            }
            set {
                this.completionStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
}

namespace Cysalix.Integration.T1WebService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_ContractRate))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Project_ContractRateBase {
        
        private string sysKeyField;
        
        private string workSystemNameField;
        
        private string projectCodeField;
        
        private string activityCodeField;
        
        private string resourceGroupCodeField;
        
        private string resourceCodeField;
        
        private string resourceCodeDescrField;
        
        private string resourceUOMField;
        
        private string rateAmtField;
        
        private string actionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SysKey {
            get {
                return this.sysKeyField;
            }
            set {
                this.sysKeyField = value;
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
        public string ActivityCode {
            get {
                return this.activityCodeField;
            }
            set {
                this.activityCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResourceGroupCode {
            get {
                return this.resourceGroupCodeField;
            }
            set {
                this.resourceGroupCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResourceCode {
            get {
                return this.resourceCodeField;
            }
            set {
                this.resourceCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResourceCodeDescr {
            get {
                return this.resourceCodeDescrField;
            }
            set {
                this.resourceCodeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResourceUOM {
            get {
                return this.resourceUOMField;
            }
            set {
                this.resourceUOMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateAmt {
            get {
                return this.rateAmtField;
            }
            set {
                this.rateAmtField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Project_ContractRate : Project_ContractRateBase {
        
        private string activityCodeDescrField;
        
        private string resourceGroupCodeDescrField;
        
        private bool loadedField;
        
        /// <remarks/>
        public Project_ContractRate() {
            this.loadedField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActivityCodeDescr {
            get {
                return this.activityCodeDescrField;
            }
            set {
                this.activityCodeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResourceGroupCodeDescr {
            get {
                return this.resourceGroupCodeDescrField;
            }
            set {
                this.resourceGroupCodeDescrField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_FixedPricedSchedule))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Project_FixedPricedScheduleBase {
        
        private string seqnbrField;
        
        private string workSystemNameField;
        
        private string projectCodeField;
        
        private string activityCodeField;
        
        private string milestoneDateField;
        
        private string milestoneTaskNbrField;
        
        private string milestonePercCompField;
        
        private string milestoneDescriptionField;
        
        private string workTypeField;
        
        private string amount1Field;
        
        private string onHoldIndicatorField;
        
        private string onHoldReasonField;
        
        private string actionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Seqnbr {
            get {
                return this.seqnbrField;
            }
            set {
                this.seqnbrField = value;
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
        public string ActivityCode {
            get {
                return this.activityCodeField;
            }
            set {
                this.activityCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MilestoneDate {
            get {
                return this.milestoneDateField;
            }
            set {
                this.milestoneDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MilestoneTaskNbr {
            get {
                return this.milestoneTaskNbrField;
            }
            set {
                this.milestoneTaskNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MilestonePercComp {
            get {
                return this.milestonePercCompField;
            }
            set {
                this.milestonePercCompField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MilestoneDescription {
            get {
                return this.milestoneDescriptionField;
            }
            set {
                this.milestoneDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkType {
            get {
                return this.workTypeField;
            }
            set {
                this.workTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount1 {
            get {
                return this.amount1Field;
            }
            set {
                this.amount1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnHoldIndicator {
            get {
                return this.onHoldIndicatorField;
            }
            set {
                this.onHoldIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnHoldReason {
            get {
                return this.onHoldReasonField;
            }
            set {
                this.onHoldReasonField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Project_FixedPricedSchedule : Project_FixedPricedScheduleBase {
        
        private string activityDescrField;
        
        private string milestoneTaskNbriField;
        
        private string milestoneTaskDescrField;
        
        private string milestoneStatusField;
        
        private string billingStatusField;
        
        private string billingDateField;
        
        private string billLdgNameField;
        
        private string billAcctNbrField;
        
        private string billTransNbrField;
        
        private string billingWSNameField;
        
        private string billingWSUserField;
        
        private string postingIndField;
        
        private string postingDateField;
        
        private string postingTimeField;
        
        private bool canChangeField;
        
        private bool loadedField;
        
        /// <remarks/>
        public Project_FixedPricedSchedule() {
            this.canChangeField = true;
            this.loadedField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActivityDescr {
            get {
                return this.activityDescrField;
            }
            set {
                this.activityDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MilestoneTaskNbri {
            get {
                return this.milestoneTaskNbriField;
            }
            set {
                this.milestoneTaskNbriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MilestoneTaskDescr {
            get {
                return this.milestoneTaskDescrField;
            }
            set {
                this.milestoneTaskDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MilestoneStatus {
            get {
                return this.milestoneStatusField;
            }
            set {
                this.milestoneStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingStatus {
            get {
                return this.billingStatusField;
            }
            set {
                this.billingStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingDate {
            get {
                return this.billingDateField;
            }
            set {
                this.billingDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillLdgName {
            get {
                return this.billLdgNameField;
            }
            set {
                this.billLdgNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillAcctNbr {
            get {
                return this.billAcctNbrField;
            }
            set {
                this.billAcctNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillTransNbr {
            get {
                return this.billTransNbrField;
            }
            set {
                this.billTransNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingWSName {
            get {
                return this.billingWSNameField;
            }
            set {
                this.billingWSNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BillingWSUser {
            get {
                return this.billingWSUserField;
            }
            set {
                this.billingWSUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostingInd {
            get {
                return this.postingIndField;
            }
            set {
                this.postingIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostingDate {
            get {
                return this.postingDateField;
            }
            set {
                this.postingDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostingTime {
            get {
                return this.postingTimeField;
            }
            set {
                this.postingTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool CanChange {
            get {
                return this.canChangeField;
            }
            set {
                this.canChangeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project_OperationalItem))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Project_OperationalItemBase {
        
        private string[] inProjectSelectionCodesField;
        
        private string[] inProjectUserFieldsField;
        
        private string seqnbrField;
        
        private string workSystemNameField;
        
        private string projectCodeField;
        
        private string activityCodeField;
        
        private string budgetCostUOMField;
        
        private string budgetCostUnits1Field;
        
        private string budgetCostUnitRateField;
        
        private string budgetAmount1Field;
        
        private string budgetRevenueUOMField;
        
        private string budgetRevenueUnits1Field;
        
        private string budgetRevenueUnitRateField;
        
        private string budgetRevenueAmount1Field;
        
        private string actionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InProjectSelectionCodes")]
        public string[] InProjectSelectionCodes {
            get {
                return this.inProjectSelectionCodesField;
            }
            set {
                this.inProjectSelectionCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InProjectUserFields")]
        public string[] InProjectUserFields {
            get {
                return this.inProjectUserFieldsField;
            }
            set {
                this.inProjectUserFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Seqnbr {
            get {
                return this.seqnbrField;
            }
            set {
                this.seqnbrField = value;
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
        public string ActivityCode {
            get {
                return this.activityCodeField;
            }
            set {
                this.activityCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BudgetCostUOM {
            get {
                return this.budgetCostUOMField;
            }
            set {
                this.budgetCostUOMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BudgetCostUnits1 {
            get {
                return this.budgetCostUnits1Field;
            }
            set {
                this.budgetCostUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BudgetCostUnitRate {
            get {
                return this.budgetCostUnitRateField;
            }
            set {
                this.budgetCostUnitRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BudgetAmount1 {
            get {
                return this.budgetAmount1Field;
            }
            set {
                this.budgetAmount1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BudgetRevenueUOM {
            get {
                return this.budgetRevenueUOMField;
            }
            set {
                this.budgetRevenueUOMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BudgetRevenueUnits1 {
            get {
                return this.budgetRevenueUnits1Field;
            }
            set {
                this.budgetRevenueUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BudgetRevenueUnitRate {
            get {
                return this.budgetRevenueUnitRateField;
            }
            set {
                this.budgetRevenueUnitRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BudgetRevenueAmount1 {
            get {
                return this.budgetRevenueAmount1Field;
            }
            set {
                this.budgetRevenueAmount1Field = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Project_OperationalItem : Project_OperationalItemBase {
        
        private string[] activitySelectionCodesField;
        
        private string[] activitySelectionCodeDescrsField;
        
        private string[] activityUserFieldsField;
        
        private string[] activityUserFieldDescrsField;
        
        private string[] inProjectSelectionCodeDescrsField;
        
        private string[] inProjectUserFieldDescrsField;
        
        private string activityCodeDescrField;
        
        private bool loadedField;
        
        private string revisedEstimateAmount1Field;
        
        private string revisedEstvsBudgetVarField;
        
        private string revisedEstvsBudgetVarPerField;
        
        private string forecastAmount1Field;
        
        private string forecastvsBudgetVarField;
        
        private string forecastvsBudgetVarPerField;
        
        private string forecastvsRevisedEstVarField;
        
        private string forecastvsRevisedEstVarPerField;
        
        private string actualCommitmentAmount1Field;
        
        private string actualAmount1Field;
        
        private string actualTotalAmount1Field;
        
        private string actualvsBudgetVarField;
        
        private string actualvsBudgetVarPerField;
        
        private string actualvsRevisedEstVarField;
        
        private string actualvsRevisedEstVarPerField;
        
        private string actualvsForecastVarField;
        
        private string actualvsForecastVarPerField;
        
        private string actualTotal_ForecastVsBudgetVarField;
        
        private string actualTotal_ForecastVsBudgetVarPerField;
        
        private string actualTotal_ForecastVsRevisedEstVarField;
        
        private string actualTotal_ForecastVsRevisedEstVarPerField;
        
        /// <remarks/>
        public Project_OperationalItem() {
            this.loadedField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ActivitySelectionCode")]
        public string[] ActivitySelectionCodes {
            get {
                return this.activitySelectionCodesField;
            }
            set {
                this.activitySelectionCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ActivitySelectionCodeDescr")]
        public string[] ActivitySelectionCodeDescrs {
            get {
                return this.activitySelectionCodeDescrsField;
            }
            set {
                this.activitySelectionCodeDescrsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ActivityUserField")]
        public string[] ActivityUserFields {
            get {
                return this.activityUserFieldsField;
            }
            set {
                this.activityUserFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ActivityUserFieldDescr")]
        public string[] ActivityUserFieldDescrs {
            get {
                return this.activityUserFieldDescrsField;
            }
            set {
                this.activityUserFieldDescrsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InProjectSelectionCodeDescrs")]
        public string[] InProjectSelectionCodeDescrs {
            get {
                return this.inProjectSelectionCodeDescrsField;
            }
            set {
                this.inProjectSelectionCodeDescrsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InProjectUserFieldDescrs")]
        public string[] InProjectUserFieldDescrs {
            get {
                return this.inProjectUserFieldDescrsField;
            }
            set {
                this.inProjectUserFieldDescrsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActivityCodeDescr {
            get {
                return this.activityCodeDescrField;
            }
            set {
                this.activityCodeDescrField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevisedEstimateAmount1 {
            get {
                return this.revisedEstimateAmount1Field;
            }
            set {
                this.revisedEstimateAmount1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevisedEstvsBudgetVar {
            get {
                return this.revisedEstvsBudgetVarField;
            }
            set {
                this.revisedEstvsBudgetVarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RevisedEstvsBudgetVarPer {
            get {
                return this.revisedEstvsBudgetVarPerField;
            }
            set {
                this.revisedEstvsBudgetVarPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForecastAmount1 {
            get {
                return this.forecastAmount1Field;
            }
            set {
                this.forecastAmount1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForecastvsBudgetVar {
            get {
                return this.forecastvsBudgetVarField;
            }
            set {
                this.forecastvsBudgetVarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForecastvsBudgetVarPer {
            get {
                return this.forecastvsBudgetVarPerField;
            }
            set {
                this.forecastvsBudgetVarPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForecastvsRevisedEstVar {
            get {
                return this.forecastvsRevisedEstVarField;
            }
            set {
                this.forecastvsRevisedEstVarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForecastvsRevisedEstVarPer {
            get {
                return this.forecastvsRevisedEstVarPerField;
            }
            set {
                this.forecastvsRevisedEstVarPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualCommitmentAmount1 {
            get {
                return this.actualCommitmentAmount1Field;
            }
            set {
                this.actualCommitmentAmount1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualAmount1 {
            get {
                return this.actualAmount1Field;
            }
            set {
                this.actualAmount1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualTotalAmount1 {
            get {
                return this.actualTotalAmount1Field;
            }
            set {
                this.actualTotalAmount1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualvsBudgetVar {
            get {
                return this.actualvsBudgetVarField;
            }
            set {
                this.actualvsBudgetVarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualvsBudgetVarPer {
            get {
                return this.actualvsBudgetVarPerField;
            }
            set {
                this.actualvsBudgetVarPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualvsRevisedEstVar {
            get {
                return this.actualvsRevisedEstVarField;
            }
            set {
                this.actualvsRevisedEstVarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualvsRevisedEstVarPer {
            get {
                return this.actualvsRevisedEstVarPerField;
            }
            set {
                this.actualvsRevisedEstVarPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualvsForecastVar {
            get {
                return this.actualvsForecastVarField;
            }
            set {
                this.actualvsForecastVarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualvsForecastVarPer {
            get {
                return this.actualvsForecastVarPerField;
            }
            set {
                this.actualvsForecastVarPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualTotal_ForecastVsBudgetVar {
            get {
                return this.actualTotal_ForecastVsBudgetVarField;
            }
            set {
                this.actualTotal_ForecastVsBudgetVarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualTotal_ForecastVsBudgetVarPer {
            get {
                return this.actualTotal_ForecastVsBudgetVarPerField;
            }
            set {
                this.actualTotal_ForecastVsBudgetVarPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualTotal_ForecastVsRevisedEstVar {
            get {
                return this.actualTotal_ForecastVsRevisedEstVarField;
            }
            set {
                this.actualTotal_ForecastVsRevisedEstVarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualTotal_ForecastVsRevisedEstVarPer {
            get {
                return this.actualTotal_ForecastVsRevisedEstVarPerField;
            }
            set {
                this.actualTotal_ForecastVsRevisedEstVarPerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Project_DoReadResponse : ResponseBase {
        
        private Project projectField;
        
        private Project_ContractRate[] contractRatesField;
        
        private Project_FixedPricedSchedule[] fixedPriceSchedulesField;
        
        private Project_OperationalItem[] operationalItemsField;
        
        /// <remarks/>
        public Project Project {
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Project_DoCreateResponse : ResponseBase {
        
        private string projectCodeField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class ResourceGroup_DoValidateResponse : ResponseBase {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class ResourceGroup_DoReadResponse : ResponseBase {
        
        private ResourceGroup resourceGroupField;
        
        /// <remarks/>
        public ResourceGroup ResourceGroup {
            get {
                return this.resourceGroupField;
            }
            set {
                this.resourceGroupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class ResourceGroup_DoGetListResponse : ResponseBase {
        
        private ResourceGroupSummary[] resourceGroupsField;
        
        /// <remarks/>
        public ResourceGroupSummary[] ResourceGroups {
            get {
                return this.resourceGroupsField;
            }
            set {
                this.resourceGroupsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Resource_DoValidateUOMResponse : ResponseBase {
        
        private ResourceUOMs resourceUOMsField;
        
        /// <remarks/>
        public ResourceUOMs ResourceUOMs {
            get {
                return this.resourceUOMsField;
            }
            set {
                this.resourceUOMsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Resource_DoValidateRateResponse : ResponseBase {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Resource_DoGetRatesResponse : ResponseBase {
        
        private ResourceRates resourceRatesField;
        
        /// <remarks/>
        public ResourceRates ResourceRates {
            get {
                return this.resourceRatesField;
            }
            set {
                this.resourceRatesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Resource_DoReadResponse : ResponseBase {
        
        private Resource resourceField;
        
        /// <remarks/>
        public Resource Resource {
            get {
                return this.resourceField;
            }
            set {
                this.resourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Resource_DoGetListResponse : ResponseBase {
        
        private ResourceDetails[] resourcesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("resource")]
        public ResourceDetails[] Resources {
            get {
                return this.resourcesField;
            }
            set {
                this.resourcesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class WorkRequest_DoReadResponse : ResponseBase {
        
        private WorkRequest workRequestField;
        
        /// <remarks/>
        public WorkRequest WorkRequest {
            get {
                return this.workRequestField;
            }
            set {
                this.workRequestField = value;
            }
        }
    }
}

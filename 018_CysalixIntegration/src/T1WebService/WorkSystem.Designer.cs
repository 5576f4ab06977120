namespace Cysalix.Integration.T1WebService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class WorkSystem {
        
        private ProjectComponent[] projectComponentsField;
        
        private string[] taskNumberingRuleComponentsField;
        
        private string[] capitalComponentsField;
        
        private string[] capitalComponentDescrsField;
        
        private string[] operatingComponentsField;
        
        private string[] operatingComponentDescrsField;
        
        private string[] generalComponentsField;
        
        private string[] generalComponentDescrsField;
        
        private SelectionCodeDefinitionData[] projectSelectionCodeDefinitionsField;
        
        private UserFieldDefinitionData[] projectUserFieldDefinitionsField;
        
        private SelectionCodeDefinitionData[] activitySelectionCodeDefinitionsField;
        
        private UserFieldDefinitionData[] activityUserFieldDefinitionsField;
        
        private SelectionCodeDefinitionData[] taskSelectionCodeDefinitionsField;
        
        private UserFieldDefinitionData[] taskUserFieldDefinitionsField;
        
        private SelectionCodeDefinitionData[] taskLineSelectionCodeDefinitionsField;
        
        private UserFieldDefinitionData[] taskLineUserFieldDefinitionsField;
        
        private string[] templateProjectsField;
        
        private string[] templateProjectsDescrsField;
        
        private string[] templateTasksField;
        
        private string[] templateTasksDescrsField;
        
        private BudgetLedger[] budgetLedgersField;
        
        private ResourceGroup[] resourceGroupsField;
        
        private string workSystemNameField;
        
        private string descriptionField;
        
        private string narrationField;
        
        private string calendarNameField;
        
        private string calendarNameDescrField;
        
        private string processingGroupNameField;
        
        private string interfaceLedgerCodeField;
        
        private string interfaceLedgerNameField;
        
        private string interfaceLedgerNameDescrField;
        
        private string taskPrintDocDefnField;
        
        private string taskPrintDocDefnDescrField;
        
        private string periodBudgetingIndField;
        
        private bool isPeriodBudgetingIndField;
        
        private string activityBudgetRateCodeIndField;
        
        private bool isActivityBudgetRateCodeIndField;
        
        private string activityBudgetCostRateTypeField;
        
        private string activityBudgetCostRateTypeDescrField;
        
        private string activityBudgetRevRateTypeField;
        
        private string activityBudgetRevRateTypeDescrField;
        
        private string gISEnabledIndField;
        
        private bool isGISEnabledIndField;
        
        private string gISApplcnNameField;
        
        private string defGISLayerField;
        
        private string embeddedMapEnabledIndField;
        
        private string adHocEnabledIndField;
        
        private bool isAdHocEnabledField;
        
        private string mobilityEnabledIndField;
        
        private bool isMobilityEnabledIndField;
        
        private string capitalWorkLocationOptnField;
        
        private string operatingWorkLocationOptnField;
        
        private string generalWorkLocationOptnField;
        
        private string enableTaskCommentIndField;
        
        private bool isEnableTaskCommentIndField;
        
        private string taskCommentTermField;
        
        private string projectWorkflowSystemField;
        
        private string projectWorkflowNameField;
        
        private string taskWorkflowSystemField;
        
        private string taskWorkflowNameField;
        
        private string schedulingIntegrationIndField;
        
        private bool isSchedulingIntegrationIndField;
        
        private string schedulingApplcnNameField;
        
        private string contractManagementIndField;
        
        private bool isContractManagementIndField;
        
        private string contractManagementOptionField;
        
        private string headerTaskIndField;
        
        private string headerTaskActualIndField;
        
        private string forceSubTaskActivityIndField;
        
        private string headerSubTaskAttachOptnField;
        
        private string headerSubTaskBillOptnField;
        
        private string headerTaskPrintDocDefnField;
        
        private string headerTaskPrintDocDefnDescrField;
        
        private string projectNumberingRuleIndField;
        
        private string projectNbrStructureField;
        
        private int projectComponentCountField;
        
        private bool isUserEnteredComponentsField;
        
        private string projectUserEnteredComponentStructureField;
        
        private bool isProjectNumberingRuleIndField;
        
        private bool isProjectFullyAutoGeneratedField;
        
        private string documentRegisterField;
        
        private string documentRegisterDescrField;
        
        private string documentRegiserLocationField;
        
        private string documentRegiserLocationDescrField;
        
        private string documentRegisterStructureField;
        
        private string taskNumberingRuleIndField;
        
        private bool isTaskNumberingRuleIndField;
        
        private bool isHeaderTaskIndField;
        
        private bool isHeaderTaskActualIndField;
        
        private bool isForceSubTaskActivityIndField;
        
        private bool taskNumberingRuleNeedProjectField;
        
        private bool taskNumberingRuleNeedActivityField;
        
        private string taskNumberFieldNameField;
        
        private string taskNumberFieldPrefixField;
        
        private string taskNumberFieldMaskField;
        
        private bool taskNumberAutoGeneratedField;
        
        private string taskNumberAutoInputMaskiField;
        
        private string taskNumberAutoTransformMaskiField;
        
        private string capitalWorkIndField;
        
        private bool isCapitalWorkIndField;
        
        private string capitalLedgerCodeField;
        
        private string cWBudgetLdgIntegrationIndField;
        
        private bool isCWBudgetLdgIntegrationIndField;
        
        private string cWBudgetCalendarField;
        
        private string cWSpecifyBudgetLdgOptnField;
        
        private string defFinAssetRegNameField;
        
        private string defFinAssetRegNameDescrField;
        
        private string restrictAssetsToDefaultFinancialRegisterIndField;
        
        private string outstandingCapitalCostOptnField;
        
        private string operatingWorkIndField;
        
        private bool isOperatingWorkIndField;
        
        private string operatingLedgerCodeField;
        
        private string oWBudgetLdgIntegrationIndField;
        
        private bool isOWBudgetLdgIntegrationIndField;
        
        private string oWBudgetCalendarField;
        
        private string oWSpecifyBudgetLdgOptnField;
        
        private string defOprAssetRegNameField;
        
        private string defOprAssetRegNameDescrField;
        
        private string restrictAssetsToDefaultOperatingRegisterIndField;
        
        private string generalWorkIndField;
        
        private bool isGeneralWorkIndField;
        
        private string generalLedgerCodeField;
        
        private string gWBudgetLdgIntegrationIndField;
        
        private bool isGWBudgetLdgIntegrationIndField;
        
        private string gWBudgetCalendarField;
        
        private string gWSpecifyBudgetLdgOptnField;
        
        private string invoiceIndField;
        
        private bool isInvoiceIndField;
        
        private string invoiceARSystemCodeField;
        
        private string invoiceARLedgerCodeField;
        
        private string invoiceDocumentDefnField;
        
        private string invoiceDocumentDefnDescrField;
        
        private string revenueItemTypeField;
        
        private string revenueItemTypeDescrField;
        
        private string rechargeIndField;
        
        private bool isRechargeIndField;
        
        private string rechargeLedgerCodeField;
        
        private string rechargeDocumentDefnField;
        
        private string rechargeDocumentDefnDescrField;
        
        private string rechargeItemTypeField;
        
        private string rechargeItemTypeDescrField;
        
        private string printDebtorInvoicesInPropertyRatingIndField;
        
        private string propertyRatingTimeMaterialsChargeOptnField;
        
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
        
        private bool existsField;
        
        private int versField;
        
        private bool loadedField;
        
        /// <remarks/>
        public WorkSystem() {
            this.workSystemNameField = "";
            this.descriptionField = "";
            this.narrationField = "";
            this.calendarNameField = "";
            this.calendarNameDescrField = "";
            this.processingGroupNameField = "";
            this.interfaceLedgerCodeField = "";
            this.interfaceLedgerNameField = "";
            this.interfaceLedgerNameDescrField = "";
            this.taskPrintDocDefnField = "";
            this.taskPrintDocDefnDescrField = "";
            this.periodBudgetingIndField = "";
            this.isPeriodBudgetingIndField = false;
            this.activityBudgetRateCodeIndField = "";
            this.isActivityBudgetRateCodeIndField = false;
            this.activityBudgetCostRateTypeField = "";
            this.activityBudgetCostRateTypeDescrField = "";
            this.activityBudgetRevRateTypeField = "";
            this.activityBudgetRevRateTypeDescrField = "";
            this.gISEnabledIndField = "";
            this.isGISEnabledIndField = false;
            this.gISApplcnNameField = "";
            this.defGISLayerField = "";
            this.embeddedMapEnabledIndField = "";
            this.adHocEnabledIndField = "";
            this.isAdHocEnabledField = false;
            this.mobilityEnabledIndField = "";
            this.isMobilityEnabledIndField = false;
            this.capitalWorkLocationOptnField = "";
            this.operatingWorkLocationOptnField = "";
            this.generalWorkLocationOptnField = "";
            this.projectWorkflowSystemField = "";
            this.projectWorkflowNameField = "";
            this.taskWorkflowSystemField = "";
            this.taskWorkflowNameField = "";
            this.schedulingIntegrationIndField = "";
            this.isSchedulingIntegrationIndField = false;
            this.schedulingApplcnNameField = "";
            this.contractManagementIndField = "";
            this.isContractManagementIndField = false;
            this.contractManagementOptionField = "";
            this.headerTaskIndField = "";
            this.headerTaskActualIndField = "";
            this.forceSubTaskActivityIndField = "";
            this.headerSubTaskAttachOptnField = "";
            this.headerSubTaskBillOptnField = "";
            this.headerTaskPrintDocDefnField = "";
            this.headerTaskPrintDocDefnDescrField = "";
            this.projectNumberingRuleIndField = "";
            this.projectNbrStructureField = "";
            this.projectComponentCountField = 0;
            this.isUserEnteredComponentsField = false;
            this.projectUserEnteredComponentStructureField = "";
            this.isProjectNumberingRuleIndField = false;
            this.isProjectFullyAutoGeneratedField = false;
            this.documentRegisterField = "";
            this.documentRegisterDescrField = "";
            this.documentRegiserLocationField = "";
            this.documentRegiserLocationDescrField = "";
            this.documentRegisterStructureField = "";
            this.taskNumberingRuleIndField = "";
            this.isTaskNumberingRuleIndField = false;
            this.isHeaderTaskIndField = false;
            this.isHeaderTaskActualIndField = false;
            this.isForceSubTaskActivityIndField = false;
            this.taskNumberingRuleNeedProjectField = false;
            this.taskNumberingRuleNeedActivityField = false;
            this.taskNumberFieldNameField = "";
            this.taskNumberFieldPrefixField = "";
            this.taskNumberFieldMaskField = "";
            this.taskNumberAutoGeneratedField = false;
            this.taskNumberAutoInputMaskiField = "";
            this.taskNumberAutoTransformMaskiField = "";
            this.capitalWorkIndField = "";
            this.isCapitalWorkIndField = false;
            this.capitalLedgerCodeField = "";
            this.cWBudgetLdgIntegrationIndField = "";
            this.isCWBudgetLdgIntegrationIndField = false;
            this.cWBudgetCalendarField = "";
            this.cWSpecifyBudgetLdgOptnField = "";
            this.defFinAssetRegNameField = "";
            this.defFinAssetRegNameDescrField = "";
            this.outstandingCapitalCostOptnField = "I";
            this.operatingWorkIndField = "";
            this.isOperatingWorkIndField = false;
            this.operatingLedgerCodeField = "";
            this.oWBudgetLdgIntegrationIndField = "";
            this.isOWBudgetLdgIntegrationIndField = false;
            this.oWBudgetCalendarField = "";
            this.oWSpecifyBudgetLdgOptnField = "";
            this.defOprAssetRegNameField = "";
            this.defOprAssetRegNameDescrField = "";
            this.generalWorkIndField = "";
            this.isGeneralWorkIndField = false;
            this.generalLedgerCodeField = "";
            this.gWBudgetLdgIntegrationIndField = "";
            this.isGWBudgetLdgIntegrationIndField = false;
            this.gWBudgetCalendarField = "";
            this.gWSpecifyBudgetLdgOptnField = "";
            this.invoiceIndField = "";
            this.isInvoiceIndField = false;
            this.invoiceARSystemCodeField = "";
            this.invoiceARLedgerCodeField = "";
            this.invoiceDocumentDefnField = "";
            this.invoiceDocumentDefnDescrField = "";
            this.revenueItemTypeField = "";
            this.revenueItemTypeDescrField = "";
            this.rechargeIndField = "";
            this.isRechargeIndField = false;
            this.rechargeLedgerCodeField = "";
            this.rechargeDocumentDefnField = "";
            this.rechargeDocumentDefnDescrField = "";
            this.rechargeItemTypeField = "";
            this.rechargeItemTypeDescrField = "";
            this.printDebtorInvoicesInPropertyRatingIndField = "";
            this.propertyRatingTimeMaterialsChargeOptnField = "";
            this.createWindowField = "";
            this.lastModWindowField = "";
            this.existsField = true;
            this.versField = 0;
            this.loadedField = false;
        }
        
        /// <remarks/>
        public ProjectComponent[] ProjectComponents {
            get {
                return this.projectComponentsField;
            }
            set {
                this.projectComponentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TaskNumberingRuleComponents")]
        public string[] TaskNumberingRuleComponents {
            get {
                return this.taskNumberingRuleComponentsField;
            }
            set {
                this.taskNumberingRuleComponentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Capital")]
        public string[] CapitalComponents {
            get {
                return this.capitalComponentsField;
            }
            set {
                this.capitalComponentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CapitalComponentDescr")]
        public string[] CapitalComponentDescrs {
            get {
                return this.capitalComponentDescrsField;
            }
            set {
                this.capitalComponentDescrsField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("OperatingComponentDescr")]
        public string[] OperatingComponentDescrs {
            get {
                return this.operatingComponentDescrsField;
            }
            set {
                this.operatingComponentDescrsField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("GeneralComponentDescr")]
        public string[] GeneralComponentDescrs {
            get {
                return this.generalComponentDescrsField;
            }
            set {
                this.generalComponentDescrsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCodeDefinition")]
        public SelectionCodeDefinitionData[] ProjectSelectionCodeDefinitions {
            get {
                return this.projectSelectionCodeDefinitionsField;
            }
            set {
                this.projectSelectionCodeDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFieldDefinition")]
        public UserFieldDefinitionData[] ProjectUserFieldDefinitions {
            get {
                return this.projectUserFieldDefinitionsField;
            }
            set {
                this.projectUserFieldDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCodeDefinition")]
        public SelectionCodeDefinitionData[] ActivitySelectionCodeDefinitions {
            get {
                return this.activitySelectionCodeDefinitionsField;
            }
            set {
                this.activitySelectionCodeDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFieldDefinition")]
        public UserFieldDefinitionData[] ActivityUserFieldDefinitions {
            get {
                return this.activityUserFieldDefinitionsField;
            }
            set {
                this.activityUserFieldDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCodeDefinition")]
        public SelectionCodeDefinitionData[] TaskSelectionCodeDefinitions {
            get {
                return this.taskSelectionCodeDefinitionsField;
            }
            set {
                this.taskSelectionCodeDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFieldDefinition")]
        public UserFieldDefinitionData[] TaskUserFieldDefinitions {
            get {
                return this.taskUserFieldDefinitionsField;
            }
            set {
                this.taskUserFieldDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCodeDefinition")]
        public SelectionCodeDefinitionData[] TaskLineSelectionCodeDefinitions {
            get {
                return this.taskLineSelectionCodeDefinitionsField;
            }
            set {
                this.taskLineSelectionCodeDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFieldDefinition")]
        public UserFieldDefinitionData[] TaskLineUserFieldDefinitions {
            get {
                return this.taskLineUserFieldDefinitionsField;
            }
            set {
                this.taskLineUserFieldDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateProjects")]
        public string[] TemplateProjects {
            get {
                return this.templateProjectsField;
            }
            set {
                this.templateProjectsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateProjectsDescrs")]
        public string[] TemplateProjectsDescrs {
            get {
                return this.templateProjectsDescrsField;
            }
            set {
                this.templateProjectsDescrsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateTasks")]
        public string[] TemplateTasks {
            get {
                return this.templateTasksField;
            }
            set {
                this.templateTasksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateTasksDescrs")]
        public string[] TemplateTasksDescrs {
            get {
                return this.templateTasksDescrsField;
            }
            set {
                this.templateTasksDescrsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BudgetLedgers")]
        public BudgetLedger[] BudgetLedgers {
            get {
                return this.budgetLedgersField;
            }
            set {
                this.budgetLedgersField = value;
            }
        }
        
        /// <remarks/>
        public ResourceGroup[] ResourceGroups {
            get {
                return this.resourceGroupsField;
            }
            set {
                this.resourceGroupsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        public string InterfaceLedgerCode {
            get {
                return this.interfaceLedgerCodeField;
            }
            set {
                this.interfaceLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InterfaceLedgerName {
            get {
                return this.interfaceLedgerNameField;
            }
            set {
                this.interfaceLedgerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InterfaceLedgerNameDescr {
            get {
                return this.interfaceLedgerNameDescrField;
            }
            set {
                this.interfaceLedgerNameDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskPrintDocDefn {
            get {
                return this.taskPrintDocDefnField;
            }
            set {
                this.taskPrintDocDefnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskPrintDocDefnDescr {
            get {
                return this.taskPrintDocDefnDescrField;
            }
            set {
                this.taskPrintDocDefnDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PeriodBudgetingInd {
            get {
                return this.periodBudgetingIndField;
            }
            set {
                this.periodBudgetingIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsPeriodBudgetingInd {
            get {
                return this.isPeriodBudgetingIndField;
            }
            set {
                this.isPeriodBudgetingIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ActivityBudgetRateCodeInd {
            get {
                return this.activityBudgetRateCodeIndField;
            }
            set {
                this.activityBudgetRateCodeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsActivityBudgetRateCodeInd {
            get {
                return this.isActivityBudgetRateCodeIndField;
            }
            set {
                this.isActivityBudgetRateCodeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ActivityBudgetCostRateType {
            get {
                return this.activityBudgetCostRateTypeField;
            }
            set {
                this.activityBudgetCostRateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ActivityBudgetCostRateTypeDescr {
            get {
                return this.activityBudgetCostRateTypeDescrField;
            }
            set {
                this.activityBudgetCostRateTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ActivityBudgetRevRateType {
            get {
                return this.activityBudgetRevRateTypeField;
            }
            set {
                this.activityBudgetRevRateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ActivityBudgetRevRateTypeDescr {
            get {
                return this.activityBudgetRevRateTypeDescrField;
            }
            set {
                this.activityBudgetRevRateTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GISEnabledInd {
            get {
                return this.gISEnabledIndField;
            }
            set {
                this.gISEnabledIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsGISEnabledInd {
            get {
                return this.isGISEnabledIndField;
            }
            set {
                this.isGISEnabledIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GISApplcnName {
            get {
                return this.gISApplcnNameField;
            }
            set {
                this.gISApplcnNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefGISLayer {
            get {
                return this.defGISLayerField;
            }
            set {
                this.defGISLayerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EmbeddedMapEnabledInd {
            get {
                return this.embeddedMapEnabledIndField;
            }
            set {
                this.embeddedMapEnabledIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AdHocEnabledInd {
            get {
                return this.adHocEnabledIndField;
            }
            set {
                this.adHocEnabledIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsAdHocEnabled {
            get {
                return this.isAdHocEnabledField;
            }
            set {
                this.isAdHocEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MobilityEnabledInd {
            get {
                return this.mobilityEnabledIndField;
            }
            set {
                this.mobilityEnabledIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsMobilityEnabledInd {
            get {
                return this.isMobilityEnabledIndField;
            }
            set {
                this.isMobilityEnabledIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CapitalWorkLocationOptn {
            get {
                return this.capitalWorkLocationOptnField;
            }
            set {
                this.capitalWorkLocationOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OperatingWorkLocationOptn {
            get {
                return this.operatingWorkLocationOptnField;
            }
            set {
                this.operatingWorkLocationOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GeneralWorkLocationOptn {
            get {
                return this.generalWorkLocationOptnField;
            }
            set {
                this.generalWorkLocationOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EnableTaskCommentInd {
            get {
                return this.enableTaskCommentIndField;
            }
            set {
                this.enableTaskCommentIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsEnableTaskCommentInd {
            get {
                return this.isEnableTaskCommentIndField;
            }
            set {
                this.isEnableTaskCommentIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaskCommentTerm {
            get {
                return this.taskCommentTermField;
            }
            set {
                this.taskCommentTermField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProjectWorkflowSystem {
            get {
                return this.projectWorkflowSystemField;
            }
            set {
                this.projectWorkflowSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProjectWorkflowName {
            get {
                return this.projectWorkflowNameField;
            }
            set {
                this.projectWorkflowNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskWorkflowSystem {
            get {
                return this.taskWorkflowSystemField;
            }
            set {
                this.taskWorkflowSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskWorkflowName {
            get {
                return this.taskWorkflowNameField;
            }
            set {
                this.taskWorkflowNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SchedulingIntegrationInd {
            get {
                return this.schedulingIntegrationIndField;
            }
            set {
                this.schedulingIntegrationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsSchedulingIntegrationInd {
            get {
                return this.isSchedulingIntegrationIndField;
            }
            set {
                this.isSchedulingIntegrationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SchedulingApplcnName {
            get {
                return this.schedulingApplcnNameField;
            }
            set {
                this.schedulingApplcnNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractManagementInd {
            get {
                return this.contractManagementIndField;
            }
            set {
                this.contractManagementIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsContractManagementInd {
            get {
                return this.isContractManagementIndField;
            }
            set {
                this.isContractManagementIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractManagementOption {
            get {
                return this.contractManagementOptionField;
            }
            set {
                this.contractManagementOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string HeaderTaskInd {
            get {
                return this.headerTaskIndField;
            }
            set {
                this.headerTaskIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string HeaderTaskActualInd {
            get {
                return this.headerTaskActualIndField;
            }
            set {
                this.headerTaskActualIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ForceSubTaskActivityInd {
            get {
                return this.forceSubTaskActivityIndField;
            }
            set {
                this.forceSubTaskActivityIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string HeaderSubTaskAttachOptn {
            get {
                return this.headerSubTaskAttachOptnField;
            }
            set {
                this.headerSubTaskAttachOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string HeaderSubTaskBillOptn {
            get {
                return this.headerSubTaskBillOptnField;
            }
            set {
                this.headerSubTaskBillOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string HeaderTaskPrintDocDefn {
            get {
                return this.headerTaskPrintDocDefnField;
            }
            set {
                this.headerTaskPrintDocDefnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string HeaderTaskPrintDocDefnDescr {
            get {
                return this.headerTaskPrintDocDefnDescrField;
            }
            set {
                this.headerTaskPrintDocDefnDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProjectNumberingRuleInd {
            get {
                return this.projectNumberingRuleIndField;
            }
            set {
                this.projectNumberingRuleIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProjectNbrStructure {
            get {
                return this.projectNbrStructureField;
            }
            set {
                this.projectNbrStructureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ProjectComponentCount {
            get {
                return this.projectComponentCountField;
            }
            set {
                this.projectComponentCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsUserEnteredComponents {
            get {
                return this.isUserEnteredComponentsField;
            }
            set {
                this.isUserEnteredComponentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProjectUserEnteredComponentStructure {
            get {
                return this.projectUserEnteredComponentStructureField;
            }
            set {
                this.projectUserEnteredComponentStructureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsProjectNumberingRuleInd {
            get {
                return this.isProjectNumberingRuleIndField;
            }
            set {
                this.isProjectNumberingRuleIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsProjectFullyAutoGenerated {
            get {
                return this.isProjectFullyAutoGeneratedField;
            }
            set {
                this.isProjectFullyAutoGeneratedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DocumentRegister {
            get {
                return this.documentRegisterField;
            }
            set {
                this.documentRegisterField = value;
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
        public string DocumentRegiserLocation {
            get {
                return this.documentRegiserLocationField;
            }
            set {
                this.documentRegiserLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DocumentRegiserLocationDescr {
            get {
                return this.documentRegiserLocationDescrField;
            }
            set {
                this.documentRegiserLocationDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DocumentRegisterStructure {
            get {
                return this.documentRegisterStructureField;
            }
            set {
                this.documentRegisterStructureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskNumberingRuleInd {
            get {
                return this.taskNumberingRuleIndField;
            }
            set {
                this.taskNumberingRuleIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsTaskNumberingRuleInd {
            get {
                return this.isTaskNumberingRuleIndField;
            }
            set {
                this.isTaskNumberingRuleIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsHeaderTaskInd {
            get {
                return this.isHeaderTaskIndField;
            }
            set {
                this.isHeaderTaskIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsHeaderTaskActualInd {
            get {
                return this.isHeaderTaskActualIndField;
            }
            set {
                this.isHeaderTaskActualIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsForceSubTaskActivityInd {
            get {
                return this.isForceSubTaskActivityIndField;
            }
            set {
                this.isForceSubTaskActivityIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TaskNumberingRuleNeedProject {
            get {
                return this.taskNumberingRuleNeedProjectField;
            }
            set {
                this.taskNumberingRuleNeedProjectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TaskNumberingRuleNeedActivity {
            get {
                return this.taskNumberingRuleNeedActivityField;
            }
            set {
                this.taskNumberingRuleNeedActivityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskNumberFieldName {
            get {
                return this.taskNumberFieldNameField;
            }
            set {
                this.taskNumberFieldNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskNumberFieldPrefix {
            get {
                return this.taskNumberFieldPrefixField;
            }
            set {
                this.taskNumberFieldPrefixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskNumberFieldMask {
            get {
                return this.taskNumberFieldMaskField;
            }
            set {
                this.taskNumberFieldMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TaskNumberAutoGenerated {
            get {
                return this.taskNumberAutoGeneratedField;
            }
            set {
                this.taskNumberAutoGeneratedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskNumberAutoInputMaski {
            get {
                return this.taskNumberAutoInputMaskiField;
            }
            set {
                this.taskNumberAutoInputMaskiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskNumberAutoTransformMaski {
            get {
                return this.taskNumberAutoTransformMaskiField;
            }
            set {
                this.taskNumberAutoTransformMaskiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsCapitalWorkInd {
            get {
                return this.isCapitalWorkIndField;
            }
            set {
                this.isCapitalWorkIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CapitalLedgerCode {
            get {
                return this.capitalLedgerCodeField;
            }
            set {
                this.capitalLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CWBudgetLdgIntegrationInd {
            get {
                return this.cWBudgetLdgIntegrationIndField;
            }
            set {
                this.cWBudgetLdgIntegrationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsCWBudgetLdgIntegrationInd {
            get {
                return this.isCWBudgetLdgIntegrationIndField;
            }
            set {
                this.isCWBudgetLdgIntegrationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CWBudgetCalendar {
            get {
                return this.cWBudgetCalendarField;
            }
            set {
                this.cWBudgetCalendarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CWSpecifyBudgetLdgOptn {
            get {
                return this.cWSpecifyBudgetLdgOptnField;
            }
            set {
                this.cWSpecifyBudgetLdgOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefFinAssetRegName {
            get {
                return this.defFinAssetRegNameField;
            }
            set {
                this.defFinAssetRegNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefFinAssetRegNameDescr {
            get {
                return this.defFinAssetRegNameDescrField;
            }
            set {
                this.defFinAssetRegNameDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RestrictAssetsToDefaultFinancialRegisterInd {
            get {
                return this.restrictAssetsToDefaultFinancialRegisterIndField;
            }
            set {
                this.restrictAssetsToDefaultFinancialRegisterIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("I")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsOperatingWorkInd {
            get {
                return this.isOperatingWorkIndField;
            }
            set {
                this.isOperatingWorkIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OperatingLedgerCode {
            get {
                return this.operatingLedgerCodeField;
            }
            set {
                this.operatingLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OWBudgetLdgIntegrationInd {
            get {
                return this.oWBudgetLdgIntegrationIndField;
            }
            set {
                this.oWBudgetLdgIntegrationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsOWBudgetLdgIntegrationInd {
            get {
                return this.isOWBudgetLdgIntegrationIndField;
            }
            set {
                this.isOWBudgetLdgIntegrationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OWBudgetCalendar {
            get {
                return this.oWBudgetCalendarField;
            }
            set {
                this.oWBudgetCalendarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OWSpecifyBudgetLdgOptn {
            get {
                return this.oWSpecifyBudgetLdgOptnField;
            }
            set {
                this.oWSpecifyBudgetLdgOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefOprAssetRegName {
            get {
                return this.defOprAssetRegNameField;
            }
            set {
                this.defOprAssetRegNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefOprAssetRegNameDescr {
            get {
                return this.defOprAssetRegNameDescrField;
            }
            set {
                this.defOprAssetRegNameDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RestrictAssetsToDefaultOperatingRegisterInd {
            get {
                return this.restrictAssetsToDefaultOperatingRegisterIndField;
            }
            set {
                this.restrictAssetsToDefaultOperatingRegisterIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsGeneralWorkInd {
            get {
                return this.isGeneralWorkIndField;
            }
            set {
                this.isGeneralWorkIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GeneralLedgerCode {
            get {
                return this.generalLedgerCodeField;
            }
            set {
                this.generalLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GWBudgetLdgIntegrationInd {
            get {
                return this.gWBudgetLdgIntegrationIndField;
            }
            set {
                this.gWBudgetLdgIntegrationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsGWBudgetLdgIntegrationInd {
            get {
                return this.isGWBudgetLdgIntegrationIndField;
            }
            set {
                this.isGWBudgetLdgIntegrationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GWBudgetCalendar {
            get {
                return this.gWBudgetCalendarField;
            }
            set {
                this.gWBudgetCalendarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GWSpecifyBudgetLdgOptn {
            get {
                return this.gWSpecifyBudgetLdgOptnField;
            }
            set {
                this.gWSpecifyBudgetLdgOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceInd {
            get {
                return this.invoiceIndField;
            }
            set {
                this.invoiceIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsInvoiceInd {
            get {
                return this.isInvoiceIndField;
            }
            set {
                this.isInvoiceIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceARSystemCode {
            get {
                return this.invoiceARSystemCodeField;
            }
            set {
                this.invoiceARSystemCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceARLedgerCode {
            get {
                return this.invoiceARLedgerCodeField;
            }
            set {
                this.invoiceARLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceDocumentDefn {
            get {
                return this.invoiceDocumentDefnField;
            }
            set {
                this.invoiceDocumentDefnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceDocumentDefnDescr {
            get {
                return this.invoiceDocumentDefnDescrField;
            }
            set {
                this.invoiceDocumentDefnDescrField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RevenueItemTypeDescr {
            get {
                return this.revenueItemTypeDescrField;
            }
            set {
                this.revenueItemTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RechargeInd {
            get {
                return this.rechargeIndField;
            }
            set {
                this.rechargeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsRechargeInd {
            get {
                return this.isRechargeIndField;
            }
            set {
                this.isRechargeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RechargeLedgerCode {
            get {
                return this.rechargeLedgerCodeField;
            }
            set {
                this.rechargeLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RechargeDocumentDefn {
            get {
                return this.rechargeDocumentDefnField;
            }
            set {
                this.rechargeDocumentDefnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RechargeDocumentDefnDescr {
            get {
                return this.rechargeDocumentDefnDescrField;
            }
            set {
                this.rechargeDocumentDefnDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RechargeItemType {
            get {
                return this.rechargeItemTypeField;
            }
            set {
                this.rechargeItemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RechargeItemTypeDescr {
            get {
                return this.rechargeItemTypeDescrField;
            }
            set {
                this.rechargeItemTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PrintDebtorInvoicesInPropertyRatingInd {
            get {
                return this.printDebtorInvoicesInPropertyRatingIndField;
            }
            set {
                this.printDebtorInvoicesInPropertyRatingIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PropertyRatingTimeMaterialsChargeOptn {
            get {
                return this.propertyRatingTimeMaterialsChargeOptnField;
            }
            set {
                this.propertyRatingTimeMaterialsChargeOptnField = value;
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
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Exists {
            get {
                return this.existsField;
            }
            set {
                this.existsField = value;
            }
        }
        
        /// <remarks/>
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
}

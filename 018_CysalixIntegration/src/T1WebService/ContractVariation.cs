namespace Cysalix.Integration.T1WebService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    public class ContractVariation_DoInitialiseResponse : ResponseBase
    {

        private ContractVariationBaseData contractVariationField;

        private ContractVariationUserFieldsData userfieldsField;

        public ContractVariationBaseData ContractVariation
        {
            get
            {
                return this.contractVariationField;
            }
            set
            {
                this.contractVariationField = value;
            }
        }

        public ContractVariationUserFieldsData Userfields
        {
            get
            {
                return this.userfieldsField;
            }
            set
            {
                this.userfieldsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractVariationHeaderData))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    public class ContractVariationBaseData
    {
        private Property variationTypeField;
        private StatusDate practicalCompletionField;
        private StatusDate finalCompletionField;
        private StatusDate warrantyDetailsField;
        private string contractProfileNameField;
        private string contractNumberField;
        private string descriptionField;
        private System.DateTime effectiveDateField;
        private string commentsField;
        private string referenceField;
        private decimal maximumValueField;
        private string completionStageField;
        public ContractVariationBaseData()
        {
            this.contractProfileNameField = "";
            this.contractNumberField = "";
            this.descriptionField = "";
            this.commentsField = "";
            this.referenceField = "";
            this.maximumValueField = decimal.Parse("0");
            this.completionStageField = "";
        }

        public Property VariationType
        {
            get { return variationTypeField; }
            set { variationTypeField = value; }
        }

        public StatusDate PracticalCompletion
        {
            get { return practicalCompletionField; }
            set { practicalCompletionField = value; }
        }

        public StatusDate FinalCompletion
        {
            get { return finalCompletionField; }
            set { finalCompletionField = value; }
        }

        public StatusDate WarrantyDetails
        {
            get { return warrantyDetailsField; }
            set { warrantyDetailsField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractProfileName
        {
            get { return contractProfileNameField; }
            set { contractProfileNameField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractNumber
        {
            get { return contractNumberField; }
            set { contractNumberField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EffectiveDate
        {
            get { return effectiveDateField; }
            set { effectiveDateField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Comments
        {
            get { return commentsField; }
            set { commentsField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Reference
        {
            get { return referenceField; }
            set { referenceField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal MaximumValue
        {
            get { return maximumValueField; }
            set { maximumValueField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CompletionStage
        {
            get { return completionStageField; }
            set { completionStageField = value; }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    public class Property
    {

        private string valueField;

        private string descriptionField;

        public Property()
        {
            this.valueField = "";
            this.descriptionField = "";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    public class StatusDate
    {

        private string statusField;

        private System.DateTime dateField;

        public StatusDate()
        {
            this.statusField = "";
            this.dateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    public class ContractVariationHeaderData : ContractVariationBaseData
    {

        private Property approvalUserField;

        private StatusDate approvalField;

        private string contractNumberInternalField;

        private string contractNumberDescrField;

        private string variationNumberField;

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

        public ContractVariationHeaderData()
        {
            this.contractNumberInternalField = "";
            this.contractNumberDescrField = "";
            this.variationNumberField = "";
            this.createWindowField = "";
            this.lastModWindowField = "";
            this.loadedField = false;
        }

        public Property ApprovalUser
        {
            get
            {
                return this.approvalUserField;
            }
            set
            {
                this.approvalUserField = value;
            }
        }

        public StatusDate Approval
        {
            get
            {
                return this.approvalField;
            }
            set
            {
                this.approvalField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractNumberInternal
        {
            get
            {
                return this.contractNumberInternalField;
            }
            set
            {
                this.contractNumberInternalField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractNumberDescr
        {
            get
            {
                return this.contractNumberDescrField;
            }
            set
            {
                this.contractNumberDescrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VariationNumber
        {
            get
            {
                return this.variationNumberField;
            }
            set
            {
                this.variationNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateUser
        {
            get
            {
                return this.createUserField;
            }
            set
            {
                this.createUserField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateTime
        {
            get
            {
                return this.createTimeField;
            }
            set
            {
                this.createTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateDateTime
        {
            get
            {
                return this.createDateTimeField;
            }
            set
            {
                this.createDateTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateNode
        {
            get
            {
                return this.createNodeField;
            }
            set
            {
                this.createNodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreateWindow
        {
            get
            {
                return this.createWindowField;
            }
            set
            {
                this.createWindowField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModUser
        {
            get
            {
                return this.lastModUserField;
            }
            set
            {
                this.lastModUserField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModDate
        {
            get
            {
                return this.lastModDateField;
            }
            set
            {
                this.lastModDateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModTime
        {
            get
            {
                return this.lastModTimeField;
            }
            set
            {
                this.lastModTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModDateTime
        {
            get
            {
                return this.lastModDateTimeField;
            }
            set
            {
                this.lastModDateTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModNode
        {
            get
            {
                return this.lastModNodeField;
            }
            set
            {
                this.lastModNodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastModWindow
        {
            get
            {
                return this.lastModWindowField;
            }
            set
            {
                this.lastModWindowField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Vers
        {
            get
            {
                return this.versField;
            }
            set
            {
                this.versField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Loaded
        {
            get
            {
                return this.loadedField;
            }
            set
            {
                this.loadedField = value;
            }
        }
    }
}

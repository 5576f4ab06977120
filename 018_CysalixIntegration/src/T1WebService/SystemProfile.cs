namespace Cysalix.Integration.T1WebService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class SystemProfile {
        
        private int versField;
        
        private string systemCodeField;
        
        private string descriptionField;
        
        private string narrationField;
        
        private string baseCurrencyCodeField;
        
        private string defExchRateTableField;
        
        private string multiCurrencyIndField;
        
        private string busRegNbrDescrField;
        
        private string busRegNbrAbbrevField;
        
        private string wtaxDescrField;
        
        private string wtaxAbbrevField;
        
        private string vatAppliesField;
        
        private string vatDescrField;
        
        private string vatTermField;
        
        private string vatTypeDefField;
        
        private string vatCalcCodeField;
        
        private string vatRateTypeField;
        
        private string vatRateTypeDescrField;
        
        private string vatRateCodeDefField;
        
        private string vatRateCodeDefDescrField;
        
        private string vatRateCodeLongTermAccomField;
        
        private string vatRateCodeLongTermAccomDescrField;
        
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
        
        private string windowNameField;
        
        private bool inUseField;
        
        private bool pGrpsExistWithoutFrgnCcyField;
        
        private bool loadedField;
        
        public SystemProfile() {
            this.systemCodeField = "";
            this.descriptionField = "";
            this.narrationField = "";
            this.baseCurrencyCodeField = "";
            this.defExchRateTableField = "";
            this.multiCurrencyIndField = "";
            this.busRegNbrDescrField = "";
            this.busRegNbrAbbrevField = "";
            this.wtaxDescrField = "";
            this.wtaxAbbrevField = "";
            this.vatAppliesField = "";
            this.vatDescrField = "";
            this.vatTermField = "";
            this.vatTypeDefField = "";
            this.vatCalcCodeField = "";
            this.vatRateTypeField = "";
            this.vatRateTypeDescrField = "";
            this.vatRateCodeDefField = "";
            this.vatRateCodeDefDescrField = "";
            this.vatRateCodeLongTermAccomField = "";
            this.vatRateCodeLongTermAccomDescrField = "";
            this.createUserField = "";
            this.createDateField = "";
            this.createTimeField = "";
            this.createDateTimeField = "";
            this.createNodeField = "";
            this.createWindowField = "";
            this.lastModUserField = "";
            this.lastModDateField = "";
            this.lastModTimeField = "";
            this.lastModDateTimeField = "";
            this.lastModNodeField = "";
            this.lastModWindowField = "";
            this.windowNameField = "";
            this.inUseField = false;
            this.pGrpsExistWithoutFrgnCcyField = false;
            this.loadedField = false;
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemCode {
            get {
                return this.systemCodeField;
            }
            set {
                this.systemCodeField = value;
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
        public string BaseCurrencyCode {
            get {
                return this.baseCurrencyCodeField;
            }
            set {
                this.baseCurrencyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefExchRateTable {
            get {
                return this.defExchRateTableField;
            }
            set {
                this.defExchRateTableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MultiCurrencyInd {
            get {
                return this.multiCurrencyIndField;
            }
            set {
                this.multiCurrencyIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BusRegNbrDescr {
            get {
                return this.busRegNbrDescrField;
            }
            set {
                this.busRegNbrDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BusRegNbrAbbrev {
            get {
                return this.busRegNbrAbbrevField;
            }
            set {
                this.busRegNbrAbbrevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WtaxDescr {
            get {
                return this.wtaxDescrField;
            }
            set {
                this.wtaxDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WtaxAbbrev {
            get {
                return this.wtaxAbbrevField;
            }
            set {
                this.wtaxAbbrevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatApplies {
            get {
                return this.vatAppliesField;
            }
            set {
                this.vatAppliesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatDescr {
            get {
                return this.vatDescrField;
            }
            set {
                this.vatDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatTerm {
            get {
                return this.vatTermField;
            }
            set {
                this.vatTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatTypeDef {
            get {
                return this.vatTypeDefField;
            }
            set {
                this.vatTypeDefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatCalcCode {
            get {
                return this.vatCalcCodeField;
            }
            set {
                this.vatCalcCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatRateType {
            get {
                return this.vatRateTypeField;
            }
            set {
                this.vatRateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatRateTypeDescr {
            get {
                return this.vatRateTypeDescrField;
            }
            set {
                this.vatRateTypeDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatRateCodeDef {
            get {
                return this.vatRateCodeDefField;
            }
            set {
                this.vatRateCodeDefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatRateCodeDefDescr {
            get {
                return this.vatRateCodeDefDescrField;
            }
            set {
                this.vatRateCodeDefDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatRateCodeLongTermAccom {
            get {
                return this.vatRateCodeLongTermAccomField;
            }
            set {
                this.vatRateCodeLongTermAccomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatRateCodeLongTermAccomDescr {
            get {
                return this.vatRateCodeLongTermAccomDescrField;
            }
            set {
                this.vatRateCodeLongTermAccomDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreateDateTime {
            get {
                return this.createDateTimeField;
            }
            set {
                this.createDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastModUser {
            get {
                return this.lastModUserField;
            }
            set {
                this.lastModUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastModDate {
            get {
                return this.lastModDateField;
            }
            set {
                this.lastModDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastModTime {
            get {
                return this.lastModTimeField;
            }
            set {
                this.lastModTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastModDateTime {
            get {
                return this.lastModDateTimeField;
            }
            set {
                this.lastModDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WindowName {
            get {
                return this.windowNameField;
            }
            set {
                this.windowNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool InUse {
            get {
                return this.inUseField;
            }
            set {
                this.inUseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PGrpsExistWithoutFrgnCcy {
            get {
                return this.pGrpsExistWithoutFrgnCcyField;
            }
            set {
                this.pGrpsExistWithoutFrgnCcyField = value;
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
}

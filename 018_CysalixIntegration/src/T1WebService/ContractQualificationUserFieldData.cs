#pragma warning disable 1591

namespace Cysalix.Integration.T1WebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class ContractQualificationUserFieldData {
        
        private string contractProfileNameField;
        
        private string contractNumberiField;
        
        private int sequenceNbrField;
        
        private string userfield01AlphaField;
        
        private int userfield01NumericField;
        
        private System.DateTime userfield01DateField;
        
        private string userfield01DescrField;
        
        private string userfield02AlphaField;
        
        private int userfield02NumericField;
        
        private System.DateTime userfield02DateField;
        
        private string userfield02DescrField;
        
        private string userfield03AlphaField;
        
        private int userfield03NumericField;
        
        private System.DateTime userfield03DateField;
        
        private string userfield03DescrField;
        
        private string userfield04AlphaField;
        
        private int userfield04NumericField;
        
        private System.DateTime userfield04DateField;
        
        private string userfield04DescrField;
        
        private string userfield05AlphaField;
        
        private int userfield05NumericField;
        
        private System.DateTime userfield05DateField;
        
        private string userfield05DescrField;
        
        private string userfield06AlphaField;
        
        private int userfield06NumericField;
        
        private System.DateTime userfield06DateField;
        
        private string userfield06DescrField;
        
        private string userfield07AlphaField;
        
        private int userfield07NumericField;
        
        private System.DateTime userfield07DateField;
        
        private string userfield07DescrField;
        
        private string userfield08AlphaField;
        
        private int userfield08NumericField;
        
        private System.DateTime userfield08DateField;
        
        private string userfield08DescrField;
        
        private string userfield09AlphaField;
        
        private int userfield09NumericField;
        
        private System.DateTime userfield09DateField;
        
        private string userfield09DescrField;
        
        private string userfield10AlphaField;
        
        private int userfield10NumericField;
        
        private System.DateTime userfield10DateField;
        
        private string userfield10DescrField;
        
        public ContractQualificationUserFieldData() {
            this.contractProfileNameField = "";
            this.contractNumberiField = "";
            this.sequenceNbrField = 0;
            this.userfield01AlphaField = "";
            this.userfield01NumericField = 0;
            this.userfield01DateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.userfield01DescrField = "";
            this.userfield02AlphaField = "";
            this.userfield02NumericField = 0;
            this.userfield02DateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.userfield02DescrField = "";
            this.userfield03AlphaField = "";
            this.userfield03NumericField = 0;
            this.userfield03DateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.userfield03DescrField = "";
            this.userfield04AlphaField = "";
            this.userfield04NumericField = 0;
            this.userfield04DateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.userfield04DescrField = "";
            this.userfield05AlphaField = "";
            this.userfield05NumericField = 0;
            this.userfield05DateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.userfield05DescrField = "";
            this.userfield06AlphaField = "";
            this.userfield06NumericField = 0;
            this.userfield06DateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.userfield06DescrField = "";
            this.userfield07AlphaField = "";
            this.userfield07NumericField = 0;
            this.userfield07DateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.userfield07DescrField = "";
            this.userfield08AlphaField = "";
            this.userfield08NumericField = 0;
            this.userfield08DateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.userfield08DescrField = "";
            this.userfield09AlphaField = "";
            this.userfield09NumericField = 0;
            this.userfield09DateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.userfield09DescrField = "";
            this.userfield10AlphaField = "";
            this.userfield10NumericField = 0;
            this.userfield10DateField = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.userfield10DescrField = "";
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
        public string ContractNumberi {
            get {
                return this.contractNumberiField;
            }
            set {
                this.contractNumberiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int SequenceNbr {
            get {
                return this.sequenceNbrField;
            }
            set {
                this.sequenceNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield01Alpha {
            get {
                return this.userfield01AlphaField;
            }
            set {
                this.userfield01AlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Userfield01Numeric {
            get {
                return this.userfield01NumericField;
            }
            set {
                this.userfield01NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Userfield01Date {
            get {
                return this.userfield01DateField;
            }
            set {
                this.userfield01DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield01Descr {
            get {
                return this.userfield01DescrField;
            }
            set {
                this.userfield01DescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield02Alpha {
            get {
                return this.userfield02AlphaField;
            }
            set {
                this.userfield02AlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Userfield02Numeric {
            get {
                return this.userfield02NumericField;
            }
            set {
                this.userfield02NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Userfield02Date {
            get {
                return this.userfield02DateField;
            }
            set {
                this.userfield02DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield02Descr {
            get {
                return this.userfield02DescrField;
            }
            set {
                this.userfield02DescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield03Alpha {
            get {
                return this.userfield03AlphaField;
            }
            set {
                this.userfield03AlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Userfield03Numeric {
            get {
                return this.userfield03NumericField;
            }
            set {
                this.userfield03NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Userfield03Date {
            get {
                return this.userfield03DateField;
            }
            set {
                this.userfield03DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield03Descr {
            get {
                return this.userfield03DescrField;
            }
            set {
                this.userfield03DescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield04Alpha {
            get {
                return this.userfield04AlphaField;
            }
            set {
                this.userfield04AlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Userfield04Numeric {
            get {
                return this.userfield04NumericField;
            }
            set {
                this.userfield04NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Userfield04Date {
            get {
                return this.userfield04DateField;
            }
            set {
                this.userfield04DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield04Descr {
            get {
                return this.userfield04DescrField;
            }
            set {
                this.userfield04DescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield05Alpha {
            get {
                return this.userfield05AlphaField;
            }
            set {
                this.userfield05AlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Userfield05Numeric {
            get {
                return this.userfield05NumericField;
            }
            set {
                this.userfield05NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Userfield05Date {
            get {
                return this.userfield05DateField;
            }
            set {
                this.userfield05DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield05Descr {
            get {
                return this.userfield05DescrField;
            }
            set {
                this.userfield05DescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield06Alpha {
            get {
                return this.userfield06AlphaField;
            }
            set {
                this.userfield06AlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Userfield06Numeric {
            get {
                return this.userfield06NumericField;
            }
            set {
                this.userfield06NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Userfield06Date {
            get {
                return this.userfield06DateField;
            }
            set {
                this.userfield06DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield06Descr {
            get {
                return this.userfield06DescrField;
            }
            set {
                this.userfield06DescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield07Alpha {
            get {
                return this.userfield07AlphaField;
            }
            set {
                this.userfield07AlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Userfield07Numeric {
            get {
                return this.userfield07NumericField;
            }
            set {
                this.userfield07NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Userfield07Date {
            get {
                return this.userfield07DateField;
            }
            set {
                this.userfield07DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield07Descr {
            get {
                return this.userfield07DescrField;
            }
            set {
                this.userfield07DescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield08Alpha {
            get {
                return this.userfield08AlphaField;
            }
            set {
                this.userfield08AlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Userfield08Numeric {
            get {
                return this.userfield08NumericField;
            }
            set {
                this.userfield08NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Userfield08Date {
            get {
                return this.userfield08DateField;
            }
            set {
                this.userfield08DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield08Descr {
            get {
                return this.userfield08DescrField;
            }
            set {
                this.userfield08DescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield09Alpha {
            get {
                return this.userfield09AlphaField;
            }
            set {
                this.userfield09AlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Userfield09Numeric {
            get {
                return this.userfield09NumericField;
            }
            set {
                this.userfield09NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Userfield09Date {
            get {
                return this.userfield09DateField;
            }
            set {
                this.userfield09DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield09Descr {
            get {
                return this.userfield09DescrField;
            }
            set {
                this.userfield09DescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield10Alpha {
            get {
                return this.userfield10AlphaField;
            }
            set {
                this.userfield10AlphaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Userfield10Numeric {
            get {
                return this.userfield10NumericField;
            }
            set {
                this.userfield10NumericField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "1900-01-01T00:00:00")]
        public System.DateTime Userfield10Date {
            get {
                return this.userfield10DateField;
            }
            set {
                this.userfield10DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Userfield10Descr {
            get {
                return this.userfield10DescrField;
            }
            set {
                this.userfield10DescrField = value;
            }
        }
    }

}

#pragma warning restore 1591

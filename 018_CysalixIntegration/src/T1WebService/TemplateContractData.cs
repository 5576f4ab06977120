namespace Cysalix.Integration.T1WebService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class TemplateContractData {
        
        private string contractNumberField;
        
        private string contractNumberDescrField;
        
        public TemplateContractData() {
            this.contractNumberField = "";
            this.contractNumberDescrField = "";
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContractNumber {
            get {
                return this.contractNumberField;
            }
            set {
                this.contractNumberField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContractNumberDescr {
            get {
                return this.contractNumberDescrField;
            }
            set {
                this.contractNumberDescrField = value;
            }
        }
    }
}

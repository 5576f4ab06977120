namespace Cysalix.Integration.T1WebService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class WorkSystemDetail {
        
        private string workSystemField;
        
        private string ledgerCodeField;
        
        private string ledgerNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkSystem {
            get {
                return this.workSystemField;
            }
            set {
                this.workSystemField = value;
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
        public string LedgerName {
            get {
                return this.ledgerNameField;
            }
            set {
                this.ledgerNameField = value;
            }
        }
    }
}

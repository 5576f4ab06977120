namespace Cysalix.Integration.T1WebService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class ContractProfileDocumentDefnData {
        
        private string contractProfileNameField;
        
        private string profileCodeTypeField;
        
        private string documentCodeField;
        
        private string documentCodeDescrField;
        
        private string transmissionTypeField;
        
        private string defaultCollectionDocumentDefinitionNameField;
        
        private string defaultCollectionDocumentDefinitionNameDescrField;
        
        private string defaultResultsDocumentDefinitionNameField;
        
        private string defaultResultsDocumentDefinitionNameDescrField;
        
        public ContractProfileDocumentDefnData() {
            this.contractProfileNameField = "";
            this.profileCodeTypeField = "";
            this.documentCodeField = "";
            this.documentCodeDescrField = "";
            this.transmissionTypeField = "";
            this.defaultCollectionDocumentDefinitionNameField = "";
            this.defaultCollectionDocumentDefinitionNameDescrField = "";
            this.defaultResultsDocumentDefinitionNameField = "";
            this.defaultResultsDocumentDefinitionNameDescrField = "";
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
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileCodeType {
            get {
                return this.profileCodeTypeField;
            }
            set {
                this.profileCodeTypeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentCode {
            get {
                return this.documentCodeField;
            }
            set {
                this.documentCodeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentCodeDescr {
            get {
                return this.documentCodeDescrField;
            }
            set {
                this.documentCodeDescrField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransmissionType {
            get {
                return this.transmissionTypeField;
            }
            set {
                this.transmissionTypeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultCollectionDocumentDefinitionName {
            get {
                return this.defaultCollectionDocumentDefinitionNameField;
            }
            set {
                this.defaultCollectionDocumentDefinitionNameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultCollectionDocumentDefinitionNameDescr {
            get {
                return this.defaultCollectionDocumentDefinitionNameDescrField;
            }
            set {
                this.defaultCollectionDocumentDefinitionNameDescrField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultResultsDocumentDefinitionName {
            get {
                return this.defaultResultsDocumentDefinitionNameField;
            }
            set {
                this.defaultResultsDocumentDefinitionNameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultResultsDocumentDefinitionNameDescr {
            get {
                return this.defaultResultsDocumentDefinitionNameDescrField;
            }
            set {
                this.defaultResultsDocumentDefinitionNameDescrField = value;
            }
        }
    }
}

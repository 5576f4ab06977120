namespace Cysalix.Integration.T1WebService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class ContractProfileInvoicingOptions {
        
        private string integrateWithInvoicingField;
        
        private string externalSystemsPostingFunctionField;
        
        private string externalSystemsPostingFunctionDescriptionField;
        
        private string externalSystemsPostingFormatField;
        
        private string externalSystemsPostingFormatDescriptionField;
        
        private string externalSystemsPostingDocumentField;
        
        private string externalSystemsPostingDocumentDescriptionField;
        
        private string documentRegisterNameField;
        
        private string documentRegisterNameDescriptionField;
        
        private string documentRegisterLocationField;
        
        private string documentRegisterLocationDescriptionField;
        
        private string narration1OptionField;
        
        private string narration1ValueField;
        
        private string narration2OptionField;
        
        private string narration2ValueField;
        
        private string narration3OptionField;
        
        private string narration3ValueField;
        
        public ContractProfileInvoicingOptions() {
            this.integrateWithInvoicingField = "";
            this.externalSystemsPostingFunctionField = "";
            this.externalSystemsPostingFunctionDescriptionField = "";
            this.externalSystemsPostingFormatField = "";
            this.externalSystemsPostingFormatDescriptionField = "";
            this.externalSystemsPostingDocumentField = "";
            this.externalSystemsPostingDocumentDescriptionField = "";
            this.documentRegisterNameField = "";
            this.documentRegisterNameDescriptionField = "";
            this.documentRegisterLocationField = "";
            this.documentRegisterLocationDescriptionField = "";
            this.narration1OptionField = "";
            this.narration1ValueField = "";
            this.narration2OptionField = "";
            this.narration2ValueField = "";
            this.narration3OptionField = "";
            this.narration3ValueField = "";
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IntegrateWithInvoicing {
            get {
                return this.integrateWithInvoicingField;
            }
            set {
                this.integrateWithInvoicingField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExternalSystemsPostingFunction {
            get {
                return this.externalSystemsPostingFunctionField;
            }
            set {
                this.externalSystemsPostingFunctionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExternalSystemsPostingFunctionDescription {
            get {
                return this.externalSystemsPostingFunctionDescriptionField;
            }
            set {
                this.externalSystemsPostingFunctionDescriptionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExternalSystemsPostingFormat {
            get {
                return this.externalSystemsPostingFormatField;
            }
            set {
                this.externalSystemsPostingFormatField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExternalSystemsPostingFormatDescription {
            get {
                return this.externalSystemsPostingFormatDescriptionField;
            }
            set {
                this.externalSystemsPostingFormatDescriptionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExternalSystemsPostingDocument {
            get {
                return this.externalSystemsPostingDocumentField;
            }
            set {
                this.externalSystemsPostingDocumentField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExternalSystemsPostingDocumentDescription {
            get {
                return this.externalSystemsPostingDocumentDescriptionField;
            }
            set {
                this.externalSystemsPostingDocumentDescriptionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentRegisterName {
            get {
                return this.documentRegisterNameField;
            }
            set {
                this.documentRegisterNameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentRegisterNameDescription {
            get {
                return this.documentRegisterNameDescriptionField;
            }
            set {
                this.documentRegisterNameDescriptionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentRegisterLocation {
            get {
                return this.documentRegisterLocationField;
            }
            set {
                this.documentRegisterLocationField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentRegisterLocationDescription {
            get {
                return this.documentRegisterLocationDescriptionField;
            }
            set {
                this.documentRegisterLocationDescriptionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration1Option {
            get {
                return this.narration1OptionField;
            }
            set {
                this.narration1OptionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration1Value {
            get {
                return this.narration1ValueField;
            }
            set {
                this.narration1ValueField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration2Option {
            get {
                return this.narration2OptionField;
            }
            set {
                this.narration2OptionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration2Value {
            get {
                return this.narration2ValueField;
            }
            set {
                this.narration2ValueField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration3Option {
            get {
                return this.narration3OptionField;
            }
            set {
                this.narration3OptionField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration3Value {
            get {
                return this.narration3ValueField;
            }
            set {
                this.narration3ValueField = value;
            }
        }
    }
}

namespace Cysalix.Integration.T1WebService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class ChartData {
        
        private string chartNameField;
        
        private string chartDescrField;
        
        private string autoGenerateIndField;
        
        private string accountStructureMaskField;
        
        private string transformationMaskField;
        
        private string inputMaskField;
        
        public ChartData() {
            this.chartNameField = "";
            this.chartDescrField = "";
            this.autoGenerateIndField = "";
            this.accountStructureMaskField = "";
            this.transformationMaskField = "";
            this.inputMaskField = "";
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChartName {
            get {
                return this.chartNameField;
            }
            set {
                this.chartNameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChartDescr {
            get {
                return this.chartDescrField;
            }
            set {
                this.chartDescrField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoGenerateInd {
            get {
                return this.autoGenerateIndField;
            }
            set {
                this.autoGenerateIndField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountStructureMask {
            get {
                return this.accountStructureMaskField;
            }
            set {
                this.accountStructureMaskField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransformationMask {
            get {
                return this.transformationMaskField;
            }
            set {
                this.transformationMaskField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InputMask {
            get {
                return this.inputMaskField;
            }
            set {
                this.inputMaskField = value;
            }
        }
    }
}

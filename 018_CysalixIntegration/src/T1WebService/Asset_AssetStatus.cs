namespace Cysalix.Integration.T1WebService {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public partial class Asset_AssetStatus {
        
        private string assetRidField;
        
        private string assetNumberField;
        
        private string assetNumberFmtField;
        
        private string assetStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetRid {
            get {
                return this.assetRidField;
            }
            set {
                this.assetRidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetNumber {
            get {
                return this.assetNumberField;
            }
            set {
                this.assetNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetNumberFmt {
            get {
                return this.assetNumberFmtField;
            }
            set {
                this.assetNumberFmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetStatus {
            get {
                return this.assetStatusField;
            }
            set {
                this.assetStatusField = value;
            }
        }
    }
}

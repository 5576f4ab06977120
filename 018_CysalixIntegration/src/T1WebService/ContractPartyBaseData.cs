#pragma warning disable 1591

namespace Cysalix.Integration.T1WebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContractPartyHeaderData))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    public class ContractPartyBaseData {
        
        private string contractProfileNameField;
        
        private string contractNumberField;
        
        private string contractNumberInternalField;
        
        private string partyProfileNameField;
        
        private string partyNumberField;
        
        private string contractPartyDescrField;
        
        private string contractPartyCommentsField;
        
        private string contractPartyStatusField;
        
        private string contractPartyStageCodeField;
        
        private string sellerPurchaserField;
        
        private string billDocumentDefinitionField;
        
        private string billTermsMethodField;
        
        private string billVatRateCodeField;
        
        private string billAddressCodeField;
        
        public ContractPartyBaseData() {
            this.contractProfileNameField = "";
            this.contractNumberField = "";
            this.contractNumberInternalField = "";
            this.partyProfileNameField = "";
            this.partyNumberField = "";
            this.contractPartyDescrField = "";
            this.contractPartyCommentsField = "";
            this.contractPartyStatusField = "";
            this.contractPartyStageCodeField = "";
            this.sellerPurchaserField = "";
            this.billDocumentDefinitionField = "";
            this.billTermsMethodField = "";
            this.billVatRateCodeField = "";
            this.billAddressCodeField = "";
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
        public string ContractNumber {
            get {
                return this.contractNumberField;
            }
            set {
                this.contractNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractNumberInternal {
            get {
                return this.contractNumberInternalField;
            }
            set {
                this.contractNumberInternalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PartyProfileName {
            get {
                return this.partyProfileNameField;
            }
            set {
                this.partyProfileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PartyNumber {
            get {
                return this.partyNumberField;
            }
            set {
                this.partyNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractPartyDescr {
            get {
                return this.contractPartyDescrField;
            }
            set {
                this.contractPartyDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractPartyComments {
            get {
                return this.contractPartyCommentsField;
            }
            set {
                this.contractPartyCommentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractPartyStatus {
            get {
                return this.contractPartyStatusField;
            }
            set {
                this.contractPartyStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContractPartyStageCode {
            get {
                return this.contractPartyStageCodeField;
            }
            set {
                this.contractPartyStageCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SellerPurchaser {
            get {
                return this.sellerPurchaserField;
            }
            set {
                this.sellerPurchaserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BillDocumentDefinition {
            get {
                return this.billDocumentDefinitionField;
            }
            set {
                this.billDocumentDefinitionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BillTermsMethod {
            get {
                return this.billTermsMethodField;
            }
            set {
                this.billTermsMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BillVatRateCode {
            get {
                return this.billVatRateCodeField;
            }
            set {
                this.billVatRateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BillAddressCode {
            get {
                return this.billAddressCodeField;
            }
            set {
                this.billAddressCodeField = value;
            }
        }
    }

}

#pragma warning restore 1591

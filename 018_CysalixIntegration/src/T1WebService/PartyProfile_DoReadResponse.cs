namespace Cysalix.Integration.T1WebService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17379")]
    public class PartyProfile_DoReadResponse : ResponseBase
    {

        private PartyProfileData partyProfileField;

        public PartyProfileData PartyProfile
        {
            get
            {
                return this.partyProfileField;
            }
            set
            {
                this.partyProfileField = value;
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Cysalix.Integration.T1WebService
{
    [Serializable]
    [XmlType(Namespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.17379")]
    public class ScheduleItemUserfieldsData
    {
        private string contractProfileNameField = "";
        private string contractNumberiField = "";
        private string scheduleNumberField = "";
        private string sequenceNumberField = "";
        private string variationNumberField = "";

        private string userfield01AlphaField = "";
        private decimal userfield01NumericField = 0m;
        private DateTime userfield01DateField = new DateTime(1900, 1, 1);
        private string userfield01DescrField = "";

        private string userfield02AlphaField = "";
        private decimal userfield02NumericField = 0m;
        private DateTime userfield02DateField = new DateTime(1900, 1, 1);
        private string userfield02DescrField = "";

        private string userfield03AlphaField = "";
        private decimal userfield03NumericField = 0m;
        private DateTime userfield03DateField = new DateTime(1900, 1, 1);
        private string userfield03DescrField = "";

        private string userfield04AlphaField = "";
        private decimal userfield04NumericField = 0m;
        private DateTime userfield04DateField = new DateTime(1900, 1, 1);
        private string userfield04DescrField = "";

        private string userfield05AlphaField = "";
        private decimal userfield05NumericField = 0m;
        private DateTime userfield05DateField = new DateTime(1900, 1, 1);
        private string userfield05DescrField = "";

        private string userfield06AlphaField = "";
        private decimal userfield06NumericField = 0m;
        private DateTime userfield06DateField = new DateTime(1900, 1, 1);
        private string userfield06DescrField = "";

        private string userfield07AlphaField = "";
        private decimal userfield07NumericField = 0m;
        private DateTime userfield07DateField = new DateTime(1900, 1, 1);
        private string userfield07DescrField = "";

        private string userfield08AlphaField = "";
        private decimal userfield08NumericField = 0m;
        private DateTime userfield08DateField = new DateTime(1900, 1, 1);
        private string userfield08DescrField = "";

        private string userfield09AlphaField = "";
        private decimal userfield09NumericField = 0m;
        private DateTime userfield09DateField = new DateTime(1900, 1, 1);
        private string userfield09DescrField = "";

        private string userfield10AlphaField = "";
        private decimal userfield10NumericField = 0m;
        private DateTime userfield10DateField = new DateTime(1900, 1, 1);
        private string userfield10DescrField = "";

        private string userfield11AlphaField = "";
        private decimal userfield11NumericField = 0m;
        private DateTime userfield11DateField = new DateTime(1900, 1, 1);
        private string userfield11DescrField = "";

        private string userfield12AlphaField = "";
        private decimal userfield12NumericField = 0m;
        private DateTime userfield12DateField = new DateTime(1900, 1, 1);
        private string userfield12DescrField = "";

        private string userfield13AlphaField = "";
        private decimal userfield13NumericField = 0m;
        private DateTime userfield13DateField = new DateTime(1900, 1, 1);
        private string userfield13DescrField = "";

        private string userfield14AlphaField = "";
        private decimal userfield14NumericField = 0m;
        private DateTime userfield14DateField = new DateTime(1900, 1, 1);
        private string userfield14DescrField = "";

        private string userfield15AlphaField = "";
        private decimal userfield15NumericField = 0m;
        private DateTime userfield15DateField = new DateTime(1900, 1, 1);
        private string userfield15DescrField = "";

        private string userfield16AlphaField = "";
        private decimal userfield16NumericField = 0m;
        private DateTime userfield16DateField = new DateTime(1900, 1, 1);
        private string userfield16DescrField = "";

        private string userfield17AlphaField = "";
        private decimal userfield17NumericField = 0m;
        private DateTime userfield17DateField = new DateTime(1900, 1, 1);
        private string userfield17DescrField = "";

        private string userfield18AlphaField = "";
        private decimal userfield18NumericField = 0m;
        private DateTime userfield18DateField = new DateTime(1900, 1, 1);
        private string userfield18DescrField = "";

        private string userfield19AlphaField = "";
        private decimal userfield19NumericField = 0m;
        private DateTime userfield19DateField = new DateTime(1900, 1, 1);
        private string userfield19DescrField = "";

        private string userfield20AlphaField = "";
        private decimal userfield20NumericField = 0m;
        private DateTime userfield20DateField = new DateTime(1900, 1, 1);
        private string userfield20DescrField = "";

        public ScheduleItemUserfieldsData()
        {
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string ContractProfileName
        {
            get { return contractProfileNameField; }
            set { contractProfileNameField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string ContractNumberi
        {
            get { return contractNumberiField; }
            set { contractNumberiField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string ScheduleNumber
        {
            get { return scheduleNumberField; }
            set { scheduleNumberField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string SequenceNumber
        {
            get { return sequenceNumberField; }
            set { sequenceNumberField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string VariationNumber
        {
            get { return variationNumberField; }
            set { variationNumberField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield01Alpha
        {
            get { return userfield01AlphaField; }
            set { userfield01AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield01Numeric
        {
            get { return userfield01NumericField; }
            set { userfield01NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield01Date
        {
            get { return userfield01DateField; }
            set { userfield01DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield01Descr
        {
            get { return userfield01DescrField; }
            set { userfield01DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield02Alpha
        {
            get { return userfield02AlphaField; }
            set { userfield02AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield02Numeric
        {
            get { return userfield02NumericField; }
            set { userfield02NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield02Date
        {
            get { return userfield02DateField; }
            set { userfield02DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield02Descr
        {
            get { return userfield02DescrField; }
            set { userfield02DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield03Alpha
        {
            get { return userfield03AlphaField; }
            set { userfield03AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield03Numeric
        {
            get { return userfield03NumericField; }
            set { userfield03NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield03Date
        {
            get { return userfield03DateField; }
            set { userfield03DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield03Descr
        {
            get { return userfield03DescrField; }
            set { userfield03DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield04Alpha
        {
            get { return userfield04AlphaField; }
            set { userfield04AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield04Numeric
        {
            get { return userfield04NumericField; }
            set { userfield04NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield04Date
        {
            get { return userfield04DateField; }
            set { userfield04DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield04Descr
        {
            get { return userfield04DescrField; }
            set { userfield04DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield05Alpha
        {
            get { return userfield05AlphaField; }
            set { userfield05AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield05Numeric
        {
            get { return userfield05NumericField; }
            set { userfield05NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield05Date
        {
            get { return userfield05DateField; }
            set { userfield05DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield05Descr
        {
            get { return userfield05DescrField; }
            set { userfield05DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield06Alpha
        {
            get { return userfield06AlphaField; }
            set { userfield06AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield06Numeric
        {
            get { return userfield06NumericField; }
            set { userfield06NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield06Date
        {
            get { return userfield06DateField; }
            set { userfield06DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield06Descr
        {
            get { return userfield06DescrField; }
            set { userfield06DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield07Alpha
        {
            get { return userfield07AlphaField; }
            set { userfield07AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield07Numeric
        {
            get { return userfield07NumericField; }
            set { userfield07NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield07Date
        {
            get { return userfield07DateField; }
            set { userfield07DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield07Descr
        {
            get { return userfield07DescrField; }
            set { userfield07DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield08Alpha
        {
            get { return userfield08AlphaField; }
            set { userfield08AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield08Numeric
        {
            get { return userfield08NumericField; }
            set { userfield08NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield08Date
        {
            get { return userfield08DateField; }
            set { userfield08DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield08Descr
        {
            get { return userfield08DescrField; }
            set { userfield08DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield09Alpha
        {
            get { return userfield09AlphaField; }
            set { userfield09AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield09Numeric
        {
            get { return userfield09NumericField; }
            set { userfield09NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield09Date
        {
            get { return userfield09DateField; }
            set { userfield09DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield09Descr
        {
            get { return userfield09DescrField; }
            set { userfield09DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield10Alpha
        {
            get { return userfield10AlphaField; }
            set { userfield10AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield10Numeric
        {
            get { return userfield10NumericField; }
            set { userfield10NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield10Date
        {
            get { return userfield10DateField; }
            set { userfield10DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield10Descr
        {
            get { return userfield10DescrField; }
            set { userfield10DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield11Alpha
        {
            get { return userfield11AlphaField; }
            set { userfield11AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield11Numeric
        {
            get { return userfield11NumericField; }
            set { userfield11NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield11Date
        {
            get { return userfield11DateField; }
            set { userfield11DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield11Descr
        {
            get { return userfield11DescrField; }
            set { userfield11DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield12Alpha
        {
            get { return userfield12AlphaField; }
            set { userfield12AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield12Numeric
        {
            get { return userfield12NumericField; }
            set { userfield12NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield12Date
        {
            get { return userfield12DateField; }
            set { userfield12DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield12Descr
        {
            get { return userfield12DescrField; }
            set { userfield12DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield13Alpha
        {
            get { return userfield13AlphaField; }
            set { userfield13AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield13Numeric
        {
            get { return userfield13NumericField; }
            set { userfield13NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield13Date
        {
            get { return userfield13DateField; }
            set { userfield13DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield13Descr
        {
            get { return userfield13DescrField; }
            set { userfield13DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield14Alpha
        {
            get { return userfield14AlphaField; }
            set { userfield14AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield14Numeric
        {
            get { return userfield14NumericField; }
            set { userfield14NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield14Date
        {
            get { return userfield14DateField; }
            set { userfield14DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield14Descr
        {
            get { return userfield14DescrField; }
            set { userfield14DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield15Alpha
        {
            get { return userfield15AlphaField; }
            set { userfield15AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield15Numeric
        {
            get { return userfield15NumericField; }
            set { userfield15NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield15Date
        {
            get { return userfield15DateField; }
            set { userfield15DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield15Descr
        {
            get { return userfield15DescrField; }
            set { userfield15DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield16Alpha
        {
            get { return userfield16AlphaField; }
            set { userfield16AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield16Numeric
        {
            get { return userfield16NumericField; }
            set { userfield16NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield16Date
        {
            get { return userfield16DateField; }
            set { userfield16DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield16Descr
        {
            get { return userfield16DescrField; }
            set { userfield16DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield17Alpha
        {
            get { return userfield17AlphaField; }
            set { userfield17AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield17Numeric
        {
            get { return userfield17NumericField; }
            set { userfield17NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield17Date
        {
            get { return userfield17DateField; }
            set { userfield17DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield17Descr
        {
            get { return userfield17DescrField; }
            set { userfield17DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield18Alpha
        {
            get { return userfield18AlphaField; }
            set { userfield18AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield18Numeric
        {
            get { return userfield18NumericField; }
            set { userfield18NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield18Date
        {
            get { return userfield18DateField; }
            set { userfield18DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield18Descr
        {
            get { return userfield18DescrField; }
            set { userfield18DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield19Alpha
        {
            get { return userfield19AlphaField; }
            set { userfield19AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield19Numeric
        {
            get { return userfield19NumericField; }
            set { userfield19NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield19Date
        {
            get { return userfield19DateField; }
            set { userfield19DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield19Descr
        {
            get { return userfield19DescrField; }
            set { userfield19DescrField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield20Alpha
        {
            get { return userfield20AlphaField; }
            set { userfield20AlphaField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Userfield20Numeric
        {
            get { return userfield20NumericField; }
            set { userfield20NumericField = value; }
        }

        [XmlAttribute]
        [DefaultValue(typeof(DateTime), "1900-01-01T00:00:00")]
        public DateTime Userfield20Date
        {
            get { return userfield20DateField; }
            set { userfield20DateField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string Userfield20Descr
        {
            get { return userfield20DescrField; }
            set { userfield20DescrField = value; }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [GeneratedCode("System.Xml", "4.0.30319.17379")]
    public class ContractVariation_DoRejectResponse : ResponseBase
    {
        public ContractVariation_DoRejectResponse()
        {
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.17379")]
    public class ContractVariation_DoApproveResponse : ResponseBase
    {
        public ContractVariation_DoApproveResponse()
        {
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://TechnologyOneCorp.com/T1.W1.Public/Services")]
    [GeneratedCode("System.Xml", "4.0.30319.17379")]
    [DebuggerStepThrough]
    public class ContractVariation_DoCreateResponse : ResponseBase
    {
        private string contractProfileNameField;
        private string contractNumberField;
        private string variationNumberField;
        private int versField;

        public ContractVariation_DoCreateResponse()
        {
            contractProfileNameField = "";
            contractNumberField = "";
            variationNumberField = "";
            versField = 0;
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string ContractProfileName
        {
            get { return contractProfileNameField; }
            set { contractProfileNameField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string ContractNumber
        {
            get { return contractNumberField; }
            set { contractNumberField = value; }
        }

        [XmlAttribute]
        [DefaultValue("")]
        public string VariationNumber
        {
            get { return variationNumberField; }
            set { variationNumberField = value; }
        }

        [XmlAttribute]
        [DefaultValue(0)]
        public int Vers
        {
            get { return versField; }
            set { versField = value; }
        }
    }
}

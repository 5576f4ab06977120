using System.IO;
using System.Xml.Serialization;
using FileHelpers;

namespace Cysalix.Integration.SynergySoft
{
    /// <summary>
    /// The files exchanged with SynergySoft: capital budget CSV, capital works and work order XML out,
    /// expenditure CSV in.
    /// </summary>
    public static class DataExchange
    {
        /// <summary>Writes the capital budget CSV, with a header line of the field names.</summary>
        public static void ExportCapitalBudget(string filePath, CapitalBudget[] records)
        {
            var engine = new FileHelperEngine<CapitalBudget>();
            engine.HeaderText = engine.GetFileHeader();
            engine.WriteFile(filePath, records);
        }

        /// <summary>Reads the expenditure CSV, whose first line is a header.</summary>
        public static Expenditure[] ImportExpenditure(string filePath)
        {
            var engine = new FileHelperEngine<Expenditure>();
            engine.Options.IgnoreFirstLines = 1;
            return engine.ReadFile(filePath);
        }

        public static void ExportCapitalWork(string filePath, Treatments treatments)
        {
            WriteXml(filePath, treatments);
        }

        public static void ExportWorkOrder(string filePath, WorkOrders workOrders)
        {
            WriteXml(filePath, workOrders);
        }

        private static void WriteXml<T>(string filePath, T value)
        {
            using (var writer = new StreamWriter(filePath))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
            }
        }
    }
}

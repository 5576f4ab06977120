using FileHelpers;

namespace Cysalix.Integration.IRIS
{
    /// <summary>
    /// The fixed-width files sent to IRIS (intersection nodes, path and road inventory, road elements).
    /// </summary>
    public static class DataExchange
    {
        public static void Export<T>(string filePath, params T[] records) where T : class
        {
            new FileHelperEngine<T>().WriteFile(filePath, records);
        }
    }
}

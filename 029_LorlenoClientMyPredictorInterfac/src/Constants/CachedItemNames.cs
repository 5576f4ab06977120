/*
 * Holds two cache key strings, each also reachable under a second member name; both names share
 * one const value, so either spelling finds the same entry.
 */
namespace Lorleno.Client.MyPredictor.Interface.Constants {
    public class CachedItemNames {
        public const string MAIN_DATA_PROCESSOR = "Lorleno.Client.MyPredictor.Interface.Constants.CachedItemNames - MAIN_DATA_PROCESSOR";
        public const string MCDM_DATA_PROCESSOR = "Lorleno.Client.MyPredictor.Interface.Constants.CachedItemNames - MCDM_DATA_PROCESSOR";
        // The same keys under the names the views use.
        public const string MainDataProcessor = MAIN_DATA_PROCESSOR;
        public const string McdmDataProcessor = MCDM_DATA_PROCESSOR;
    }
}

/*
 * Decides whether a portfolio may be used as demo data. The current culture picks the region:
 * "en-US" selects the US table, and every other culture selects the AU table. A portfolio passes
 * if its templates match that table exactly. Otherwise the result comes from the PPFOwner check on
 * the portfolio's owner.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Client.MyPredictor.Services;

namespace Lorleno.Client.MyPredictor.Views.MainView
{
    internal class DemofileChecker
    {
        public static bool Verify(IPortfolio portfolio)
        {
            bool isUsRegion = IsUsRegion();
            var dataSizes = isUsRegion ? US_DemoDataSize : AU_DemoDataSize;
            var templateCount = isUsRegion ? US_DemoTemplateCount : AU_DemoTemplateCount;

            if (isValidDemoDataset(portfolio, templateCount, dataSizes))
                return true;

            return PPFOwner.IsCysalixPortfolio(portfolio.PortfolioOwner);
        }

        public static bool IsUsRegion()
        {
            // we can substring if more than one region-specific dataset are needed
            return (CultureInfo.CurrentCulture.IetfLanguageTag == "en-US");
        }

        /// <summary>
        /// Passes only when the template count equals the table's entry count, every template id is
        /// a key, and each template has exactly one data entry no larger than its listed size.
        /// </summary>
        private static bool isValidDemoDataset(IPortfolio portfolio, int expectedTemplateCount, Dictionary<string, int> dataSizes)
        {
            if (portfolio.Templates.Count() != expectedTemplateCount)
                return false;

            foreach (var performance in portfolio.Templates)
            {
                if (!dataSizes.ContainsKey(performance.Oid.ToString()))
                    return false;

                // Checking for exactly one entry first means the FirstOrDefault below cannot
                // return null.
                if (performance.Datas.Count() != 1)
                    return false;

                // The limit is inclusive. An AU template with a limit of 26193 passes at 26193 and
                // fails at 26194.
                if (performance.Datas.FirstOrDefault().DataSourceLength > dataSizes[performance.Oid.ToString()])
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Keys are template ids as strings, and values are the largest allowed DataSourceLength
        /// for that template.
        /// </summary>
        private static Dictionary<string, int> US_DemoDataSize = new Dictionary<string, int>
        {
            // p29_PmsSeal=45313x8  [29c75eea-4b38-489c-a983-1ea2fbf4777d]
            { "29c75eea-4b38-489c-a983-1ea2fbf4777d", 362631 } 
        };

        private static Dictionary<string, int> AU_DemoDataSize = new Dictionary<string, int>
        {
            // p2_PmsBridgeCondition=3274x8 [d7f01752-bb55-4df5-97cf-81f674a185e2]
            { "d7f01752-bb55-4df5-97cf-81f674a185e2", 26193 }, 
            // Business Case & Cost Function used for Optimisation          [877dc8ba-046c-4703-ab35-c63548b67ee9]
            { "877dc8ba-046c-4703-ab35-c63548b67ee9", 180308 }, 
            // P13_IAMBusinessCase=18438x8                                  [603d14b9-5ccc-402b-80d6-13d126bec5e7]
            { "603d14b9-5ccc-402b-80d6-13d126bec5e7", 147577 },
            // p15_PmsRoadPropertyAttributes=7792x8                         [9f5771b6-9c38-4779-8ae3-2c376e429fb2]
            { "9f5771b6-9c38-4779-8ae3-2c376e429fb2", 62340 },
            //p4_PmsRoadCondition=15411x8                                   [8ad39831-ffdc-4077-958a-f045d6497e94]
            { "8ad39831-ffdc-4077-958a-f045d6497e94", 123294 }
        };
        /// <summary>
        /// These counts are read from the tables at static initialisation. The tables are declared
        /// above them, so they are filled first, giving 5 for AU and 1 for US.
        /// </summary>
        public static int AU_DemoTemplateCount = AU_DemoDataSize.Count;
        public static int US_DemoTemplateCount = US_DemoDataSize.Count;
    }
}

/*
 * Copies one template into another and keeps the validation messages the target reports afterwards
 * in a list.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.ProgressTracker;
using Lorleno.Common.Toolkit.Validation;
namespace Lorleno.Client.MyPredictor.DataExchange
{
    public class PpfImportHelper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PpfImportHelper"/> class.
        /// </summary>
        public PpfImportHelper()
        {
            // Each instance starts empty and never clears, so warnings pile up over repeated
            // DuplicateTemplate calls.
            WarningInfo = new List<string>();
        }

        public IList<string> WarningInfo { get; private set; }

        public void DuplicateTemplate(IProgressTracker tracker, ITemplate source, ITemplate target, bool isImport)
        {
            target.DeepDuplicate(source, tracker, isImport);
            // Validation runs only after duplication, so it describes the copied result; null or
            // empty adds nothing.
            var warningInfoList = target.GenerateValidationStrings();
            if (warningInfoList != null && warningInfoList.Any())
            {
                foreach (var info in warningInfoList)
                {
                    WarningInfo.Add(info);
                }
            }
        }
    }
}

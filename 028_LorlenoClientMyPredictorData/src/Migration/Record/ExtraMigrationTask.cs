/*
 * Data fix-up keyed on a start version. A database below version 50 gets a "Life Cycle Variation"
 * mapping on each Data object that lacks one, and the changes are saved once.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Utilities;
using Lorleno.Client.MyPredictor.Data.Manager;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    public class ExtraMigrationTask
    {
        private readonly IMyPredictorDataAccessProcessor _processor;

        public const int LifeCycleVariation_VersionId = 50;

        public ExtraMigrationTask(IMyPredictorDataAccessProcessor processor)
        {
            _processor = processor;
        }

        public void Execute(int startVersion)
        {
            // Example: startVersion 40 runs the backfill, while 50 or higher skips it.
            if (startVersion < LifeCycleVariation_VersionId)
            {
                IEnumerable<IData> datas = _processor.Load<IData>();
                foreach (IData data in datas)
                {
                    // The null check keeps a rerun from adding a second mapping with the same
                    // name.
                    if (data.GetMapping("Life Cycle Variation") == null)
                    {
                        MigrationObjectCreator.CreateLifeCycleVariationMapping(_processor.GetSession(), "Life Cycle Variation", data);
                    }
                }
                _processor.Save();
            }

            IEnumerable<IData> dd = _processor.Load<IData>();
            foreach (IData d in dd)
            {
            }
        }
    }
}

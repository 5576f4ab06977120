/*
 * Tells the translator which concrete class to use for each business interface: six Predictor core
 * types, the Version entity and the Mcdm model. DataComponentFacade calls it once from each
 * constructor, on the translator it has just created.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Common;
using Lorleno.Common.Data.DataAccess;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;

namespace Lorleno.Client.MyPredictor.Data.Manager
{
    internal class RegisterTypeHelper
    {
        public static void RegisterType(IDataTypeTranslator dataTypeTranslator)
        {
            // A null translator fails this contract before any mapping is registered.
            Contract.Require(() => dataTypeTranslator != null);

            dataTypeTranslator.RegisterType<IPortfolio, BusinessEntity.Predictor.Core.Portfolio>();
            dataTypeTranslator.RegisterType<IData, BusinessEntity.Predictor.Core.Data>();
            dataTypeTranslator.RegisterType<IStrategy, BusinessEntity.Predictor.Core.Strategy>();
            dataTypeTranslator.RegisterType<IModel, BusinessEntity.Predictor.Core.Model>();
            dataTypeTranslator.RegisterType<ITemplate, BusinessEntity.Predictor.Core.Template>();
            dataTypeTranslator.RegisterType<ISimulation, BusinessEntity.Predictor.Core.Simulation>();

            dataTypeTranslator.RegisterType<IVersion, Entity.Version>();

            dataTypeTranslator.RegisterType<IMcdmModel, BusinessEntity.Mcdm.McdmModel>();
        }
    }
}

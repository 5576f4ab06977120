/*
 * Provides a static factory that builds a LifeCycleVariationMapping and returns it through the
 * IMapping interface.
 */
using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Predictor.Data.Mappings;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Utilities
{
    [NonPersistent]
    public static class MigrationObjectCreator
    {
        /// <summary>
        /// The session parameter is typed as object and cast to UnitOfWork. Any other type throws
        /// InvalidCastException, while null passes the cast unchanged.
        /// </summary>
        public static IMapping CreateLifeCycleVariationMapping(Object session, string lorlenoColumnName, IData parent)
        {
            return new LifeCycleVariationMapping((UnitOfWork)session, lorlenoColumnName, parent);
        }
    }
}

/*
 * Wraps an XPO unit of work for predictor data and can create a child processor over a nested unit
 * of work, then map parent-session objects into it.
 */
#region Using Directives

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using Lorleno.Common.Data.DataAccess.Xpo;
using Lorleno.Common.Data.DataAccess;


#endregion

namespace Lorleno.Client.MyPredictor.Data.Manager
{
    #region Class Declaration

    public class MyPredictorDataAccessProcessor : DataAccessProcessor, IMyPredictorDataAccessProcessor
    {
        #region Constructors

        public MyPredictorDataAccessProcessor(UnitOfWork uow, IDataTypeTranslator dataTypeTranslator)
            : base(uow, dataTypeTranslator)
        { }

        public MyPredictorDataAccessProcessor(DataLayerManager mgr, IDataTypeTranslator dataTypeTranslator)
            : base(mgr, dataTypeTranslator)
        { }

        #endregion

        #region Methods

        public IMyPredictorDataAccessProcessor CreateNestedDataAccessProcessor()
        {
            // The cast holds because XPO's NestedUnitOfWork derives from UnitOfWork; the child
            // reuses this processor's type translator.
            return new MyPredictorDataAccessProcessor((UnitOfWork)(_uow.BeginNestedUnitOfWork()), _dataTypeTranslator);
        }

        #endregion

        #region Nested Data Access Processors

        /// <summary>
        /// Throws InvalidCastException unless this processor wraps a nested unit of work, as
        /// CreateNestedDataAccessProcessor provides.
        /// </summary>
        protected NestedUnitOfWork NestedUnitOfWork { get { return (NestedUnitOfWork)_uow; } }

        #region Explicit Methods for Multi-Tiered Apps

        public T LoadNested<T>(T parentObj) where T : class
        {
            // Returns the nested session's copy of a parent-session object, so edits stay in the
            // child until committed.
            return NestedUnitOfWork.GetNestedObject(parentObj);
        }

        #endregion

        #endregion
    }

    #endregion
}

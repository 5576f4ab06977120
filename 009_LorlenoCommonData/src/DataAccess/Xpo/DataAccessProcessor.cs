/*
 * Implements the data-access abstraction over one XPO UnitOfWork. Types are resolved through a
 * translator, so Load and Create can be called with interfaces. The unit of work's begin, commit
 * and rollback events are passed on as OnStateChanged with its InTransaction flag, the same flag
 * HasChanges returns. Dispose releases the unit of work and leaves the instance unusable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Lorleno.Common.Data.DataAccess.Xpo
{
    public class DataAccessProcessor : IDataAccessProcessor
    {
        protected UnitOfWork _uow;
        protected IDataTypeTranslator _dataTypeTranslator;

        /// <summary>
        /// Here the processor makes its own unit of work; the other constructors take one from the
        /// caller, yet Dispose releases it in every case.
        /// </summary>
        public DataAccessProcessor(DataLayerManager dataLayerManager, IDataTypeTranslator dataTypeTranslator)
        {
            _uow = dataLayerManager.CreateUnitOfWork();
            _dataTypeTranslator = dataTypeTranslator;
            bindToState(_uow);
        }

        public DataAccessProcessor(UnitOfWork uow, IDataTypeTranslator dataTypeTranslator)
        {
            _uow = uow;
            _dataTypeTranslator = dataTypeTranslator;
            bindToState(_uow);
        }

        public DataAccessProcessor(UnitOfWork uow)
        {
            _uow = uow;
            // Without a translator, types are used exactly as requested, so T must be a concrete
            // persistent class.
            _dataTypeTranslator = new EmptyDataTypeTranslator();
            bindToState(_uow);
        }

        private void bindToState(UnitOfWork uow)
        {
            uow.AfterBeginTransaction += checkState;
            uow.AfterCommitTransaction += checkState;
            uow.AfterRollbackTransaction+= checkState;
        }

        private void checkState(object sender, SessionManipulationEventArgs e)
        {
            if (OnStateChanged != null)
            {
                OnStateChanged(e.Session.InTransaction);
            }
        }
        
        #region IDataAccessProcessor Memebers
        public IEnumerable<T> Load<T>(string criteriaString = null) where T : class
        {
            var coll = new XPCollection(_uow, _dataTypeTranslator.InterfaceToClass<T>());

            // A null or empty string loads every object of the type; anything else is parsed as an
            // XPO criteria expression.
            if(!String.IsNullOrEmpty(criteriaString))
                coll.Criteria = CriteriaOperator.Parse(criteriaString);

            coll.Load();

            // OfType filters lazily, so objects not assignable to T are skipped rather than
            // raising an error.
            return coll.OfType<T>();
        }

        public T Create<T>(params object[] parameters) where T : class
        {
            // The unit of work is put first, e.g. Create<IOrder>("A1") calls the mapped class's
            // constructor with (uow, "A1"); with no matching constructor, Activator throws.
            parameters = (new object[]{_uow}).Concat(parameters).ToArray();
            return (T) Activator.CreateInstance(_dataTypeTranslator.InterfaceToClass<T>(), parameters);
        }

        public void Save()
        {
            _uow.CommitChanges();
        }

        public object GetSession()
        {
            return _uow;
        }

        public void ClearCache()
        {
            _uow.DropIdentityMap();
            GC.Collect();
        }

        public bool HasChanges()
        {
            return _uow.InTransaction;
        }

        public event OnStateChanged OnStateChanged;

        /// <summary>
        /// The fields are set to null, so any later call on this instance throws
        /// NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            _uow.Dispose();
            _uow = null;
            _dataTypeTranslator = null;
        }
        #endregion
    }
}

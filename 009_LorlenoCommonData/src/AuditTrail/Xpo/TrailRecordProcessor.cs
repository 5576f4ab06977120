/*
 * Listens to an auditable object's Changed event and fills audit records from the supplied factory
 * for each relevant change. The constructor subscribes, and Close or Dispose unsubscribes, so an
 * instance keeps auditing until one of them is called. Changes to ignored properties or to
 * GCRecord are dropped, as are changes whose reason maps to Other. Each kept change gets a record
 * stamped with the user name and object type given at construction, the object's Oid and the local
 * time.
 */
using System;
using DevExpress.Xpo;

namespace Lorleno.Common.Data.AuditTrail.Xpo
{
    internal class TrailRecordProcessor : ITrailRecordProcessor
    {
        private readonly IAuditEntityFactory _entityFactory;
        /// <summary>
        /// Always skipped, whatever SetIgnoreProperties is given.
        /// </summary>
        private readonly string[] _baseIgnoreProperties = { "GCRecord" };
        private readonly IAuditable _obj;
        private readonly string _objType;
        private readonly string _userName;
        private string[] _ignoreProperties;
        private const string STR_OID = "Oid";

        public TrailRecordProcessor(
            IAuditEntityFactory entityFactory,
            string userName,
            string objType,
            IAuditable obj)
        {
            Contract.Require(() => obj != null);
            Contract.Require(() => entityFactory != null);

            _entityFactory = entityFactory;
            _obj = obj;
            _objType = objType;
            _userName = userName;
            _ignoreProperties = new string[0];

            // From here on, every Changed event of the object runs into this instance until Close
            // removes the handler.
            _obj.Changed += change;
        }

        #region ITrailRecordProcessor Members

        public void Dispose()
        {
            Close();
        }

        public void SetIgnoreProperties(string[] ignoreProperties)
        {
            Contract.Require(() => ignoreProperties != null);
            // Replaces the previous list rather than adding to it.
            _ignoreProperties = ignoreProperties;
        }
        #endregion

        public void Close()
        {
            _obj.Changed -= change;
        }

        private void change(object obj, ObjectChangeEventArgs args)
        {
            // Matching is exact and case-sensitive; a null property name never matches, so such a
            // change goes on to the checks below.
            if (Array.Find(_ignoreProperties, exception => exception.Equals(args.PropertyName)) != null)
                return;
            if (Array.Find(_baseIgnoreProperties, exception => exception.Equals(args.PropertyName)) != null)
                return;

            var opType = AuditOperationTypeConvertor.GetAuditOperationType(args.Reason);
            if (opType == AuditOperationType.Other)
            {
                return;
            }
            // A change to Oid first fills an extra Created record with no property or values,
            // before the usual record for the same change.
            if (STR_OID.Equals(args.PropertyName))
            {
                var audItem = _entityFactory.CreateAuditRecord();
                audItem.UserName = _userName;
                audItem.AuditObjectType = _objType;
                audItem.AuditObjectId = _obj.Oid;
                audItem.PropertyName = null;
                audItem.OldValue = null;
                audItem.NewValue = null;
                audItem.OperationType = AuditOperationType.Created;
                audItem.ModifiedDate = DateTime.Now;
            }
            var audRecord = _entityFactory.CreateAuditRecord();
            audRecord.UserName = _userName;
            audRecord.AuditObjectType = _objType;
            audRecord.AuditObjectId = _obj.Oid;
            audRecord.PropertyName = args.PropertyName;
            // Values are kept through ToString, so formatting follows each type's own conversion;
            // a null value stays null.
            audRecord.OldValue = args.OldValue == null ? null : args.OldValue.ToString();
            audRecord.NewValue = args.NewValue == null ? null : args.NewValue.ToString();
            audRecord.OperationType = opType;
            audRecord.ModifiedDate = DateTime.Now;
        }
    }
}

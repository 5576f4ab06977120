/*
 * Adapts an IData into an IDataRecord for the create-simulation views. Each property reads
 * straight from the wrapped object on every access, so nothing is copied and later changes to that
 * object show here.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation.DataObjects
{
	public class DataRecord : IDataRecord
	{
		private readonly IData _data;

		/// <summary>
		/// No null check; a null data only fails once a property is read.
		/// </summary>
		public DataRecord(IData data)
		{
			this._data = data;
		}

		public System.Guid Oid
        {
            get
            {
                return this._data.Oid;
            }
        }

        public string Name
        {
            get
            {
                return _data.ShortDescription;
            }
        }

        public string Description
        {
            get
            {
                return _data.LongDescription;
            }
        }

        /// <summary>
        /// Gives the short description, so anything that formats the record as text shows that.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
	}
}

/*
 * Pairs a list of field contracts with a list of index contracts.
 */
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
    public class AddToDefinitionContract
    {
        /// <summary>
        /// Neither list is initialized here, so both stay null until assigned.
        /// </summary>
        public List<FieldContract> fields { get; set; }

        public List<IndexContract> indexes { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.ArcgisOnline.Models
{
    /// <summary>
    /// Walks the pages of a layer query. Without an id list a page is an offset and a record count;
    /// with one, a page is the object id range from StartValue up to EndValue.
    /// </summary>
    public class PagingInfo
    {
        private readonly int _batchSize;
        private readonly int _total;
        private readonly List<int> _ids;

        public PagingInfo(int pageSize, int total, IEnumerable<int> ids = null)
        {
            _batchSize = pageSize > 0 ? pageSize : APIRequestConstants.FETCH_RECORD_DEFAULT_BATCH;
            _ids = ids == null ? null : ids.OrderBy(i => i).ToList();
            _total = _ids == null ? Math.Max(total, 0) : _ids.Count;
            PageSize = (_total + _batchSize - 1) / _batchSize;
        }

        /// <summary>
        /// Number of pages.
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        /// The page the values below describe, counted from 1; 0 before the first NextPage.
        /// </summary>
        public int CurrentPage { get; private set; }

        /// <summary>
        /// Record offset, or the first object id of the page.
        /// </summary>
        public int StartValue { get; private set; }

        /// <summary>
        /// The first object id of the next page, or the last id on the last page.
        /// </summary>
        public int EndValue { get; private set; }

        public int BatchSize { get; private set; }

        /// <summary>
        /// Number of records over all pages.
        /// </summary>
        public int TotalRecord { get { return _total; } }

        public bool IsLastPage
        {
            get { return CurrentPage >= PageSize; }
        }

        /// <summary>
        /// Moves to the next page; false when there is none.
        /// </summary>
        public bool NextPage()
        {
            if (CurrentPage >= PageSize)
            {
                return false;
            }
            CurrentPage++;
            var first = (CurrentPage - 1) * _batchSize;
            BatchSize = Math.Min(_batchSize, _total - first);
            if (_ids == null)
            {
                StartValue = first;
                EndValue = first + BatchSize;
            }
            else
            {
                StartValue = _ids[first];
                EndValue = IsLastPage ? _ids[_total - 1] : _ids[first + BatchSize];
            }
            return true;
        }
    }
}

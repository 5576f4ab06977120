/*
 * Paging totals and an error text shared by the search and export responses; a non-empty
 * ErrorMessage makes IsValid report failure.
 */
namespace Lorleno.Client.CysalixEssentials.Contracts
{
    public class AEBaseResponseContract
    {
        public string ErrorMessage;
        public bool HasNextPage;
        public bool HasPreviousPage;
        public int PageIndex;
        public int TotalItems;
        public int TotalPages;
        public int PageNumber;
        public int PageSize;
    }
}

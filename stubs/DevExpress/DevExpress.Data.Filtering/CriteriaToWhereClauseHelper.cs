// Stand-in for DevExpress.Data.Filtering.CriteriaToWhereClauseHelper: a criterion as a DataView row filter.
namespace DevExpress.Data.Filtering
{
    public static class CriteriaToWhereClauseHelper
    {
        /// <summary>
        /// The row filter of a DataView for the criterion; no criterion gives an empty filter.
        /// </summary>
        public static string GetDataSetWhere(CriteriaOperator criteria)
        {
            return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToDataSetWhere();
        }
    }
}

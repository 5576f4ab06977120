// Stand-in for DevExpress.Data.Filtering.NotOperator: the negation of a criterion.
namespace DevExpress.Data.Filtering
{
    public class NotOperator : UnaryOperator
    {
        public NotOperator() { }

        public NotOperator(CriteriaOperator operand) : base(operand) { }
    }
}

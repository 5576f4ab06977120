// Stand-in for DevExpress.Data.Filtering.BetweenOperator: whether an operand lies in a closed range.
namespace DevExpress.Data.Filtering
{
    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }

        public BetweenOperator(string testPropertyName, object beginValue, object endValue)
        {
            TestExpression = new OperandProperty(testPropertyName);
            BeginExpression = new OperandValue(beginValue);
            EndExpression = new OperandValue(endValue);
        }

        public CriteriaOperator TestExpression { get; set; }

        public CriteriaOperator BeginExpression { get; set; }

        public CriteriaOperator EndExpression { get; set; }

        internal override string ToDataSetWhere()
        {
            var test = TestExpression.ToDataSetWhere();
            return test + " >= " + BeginExpression.ToDataSetWhere() + " AND " + test + " <= " + EndExpression.ToDataSetWhere();
        }

        internal override object EvaluateOn(object obj)
        {
            var value = TestExpression.EvaluateOn(obj);
            return BinaryOperator.compare(value, BeginExpression.EvaluateOn(obj)) >= 0
                && BinaryOperator.compare(value, EndExpression.EvaluateOn(obj)) <= 0;
        }
    }
}

/*
 * Turns a treatment logic tree into a DevExpress criteria tree: an OR group whose operands are AND
 * groups, one per situation. Within a situation, a TypeLogic becomes a null test, not-null test,
 * equality, inequality or IN list, chosen by how many of its values are selected. A ServiceLogic
 * becomes a Between on its range, or a null test when its maximum is 0. Situations that yield no
 * operands are dropped, so a treatment with no situations returns an OR group with no operands.
 */
using System.Linq;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree.DataObjects;
using DevExpress.Data.Filtering;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree
{
    public class LogicConverter
    {
        public CriteriaOperator ConvertLogicToCriteria(ITreatmentLogic treatment)
        {
            var winner = new GroupOperator();
            winner.OperatorType = GroupOperatorType.Or;
            foreach (SituationLogic logic in treatment.SituationLogics)
            {
                var group = new GroupOperator();
                group.OperatorType = GroupOperatorType.And;
                foreach (IServiceLogic criteria in logic.ServiceLogics)
                {
                    if (criteria is TypeLogic)
                    {
                        var count = criteria.Values.Count();
                        // No value selected: the field is tested with IS NULL.
                        if (count <= 0)
                        {
                            var noVale = new NullOperator();
                            noVale.Operand = new OperandProperty(criteria.Field);
                            group.Operands.Add(noVale);
                        }
                        else
                        if (count == criteria.ValueNumber)
                        {
                            // Every selectable value is selected, so any non-null value matches.
                            // This check comes before the single-value case: with ValueNumber 1
                            // and one selected value, the result is NOT IS NULL, not an equality.
                            var noVale = new NullOperator();
                            noVale.Operand = new OperandProperty(criteria.Field);
                            var noNull = new NotOperator(noVale);
                            group.Operands.Add(noNull);
                        }
                        else
                        if (count == 1)
                        {
                            // Exactly one value is selected: the field is compared for equality
                            // with the coded string GetString returns for it.
                            var equals = new BinaryOperator();
                            equals.LeftOperand = new OperandProperty(criteria.Field);

                            equals.RightOperand = new OperandValue(criteria.GetString(criteria.Values.First()));

                            group.Operands.Add(equals);
                        }
                        else
                        if (count == criteria.ValueNumber - 1)
                        {
                            // All but one value is selected. The missing value is recovered as
                            // ValueSum minus the selected values, which works when ValueSum is the
                            // total of every selectable value. Example: codes 0 to 7 sum to 28;
                            // with 3 unselected the selected values sum to 25, so res = 3 and the
                            // test is NOT(field = GetString(3)).
                            int res = criteria.ValueSum;
                            foreach (int value in criteria.Values)
                            {
                                res -= value;
                            }
                            var notequals = new NotOperator(new BinaryOperator {
                                LeftOperand = new OperandProperty(criteria.Field),
                                RightOperand = new OperandValue(criteria.GetString(res))
                            });
                            group.Operands.Add(notequals);
                        }
                        else
                        {
                            // Any other count, for example 3 of 8, becomes an IN list of the coded
                            // strings of the selected values.
                            var inOp = new InOperator();
                            inOp.LeftOperand = new OperandProperty(criteria.Field);
                            foreach (int value in criteria.Values)
                            {
                                inOp.Operands.Add(new OperandValue(criteria.GetString(value)));
                            }
                            group.Operands.Add(inOp);
                        }
                    }
                    else if (criteria is ServiceLogic)
                    {
                        var slogic = criteria as ServiceLogic;
                        var slogicES = slogic.Field;
                        // The NA flag changes the property name itself: a field "X" with NA
                        // included is tested as "X+NA".
                        if (slogic.IncludeNA) slogicES += "+NA";

                        // This branch runs whenever ValueMax is 0, and the range then becomes a
                        // null test on the possibly suffixed name.
                        if (slogic.ValueMax <= slogic.ValueMax && slogic.ValueMax == 0)
                        {
                            var noVale = new NullOperator();
                            noVale.Operand = new OperandProperty(slogicES);
                            group.Operands.Add(noVale);
                        }
                        else
                        {
                            // Otherwise the value must lie between ValueMin and ValueMax on the
                            // possibly suffixed name.
                            var toAdd = new BetweenOperator(slogicES, slogic.ValueMin, slogic.ValueMax);
                            group.Operands.Add(toAdd);
                        }
                    }
                }
                // Situations with no criteria would add empty AND groups, so they are skipped.
                if (group.Operands.Count > 0)
                {
                    winner.Operands.Add(group);
                }
            }
            return winner;
        }
    }
}

// Stand-in for DevExpress.Data.Filtering.CriteriaOperator: a criterion, parsed from the text the program writes (comparisons of a property with a value, And/Or/Not, Count()) and evaluated against objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// This stub's CriteriaOperator has no ToString override, whereas DevExpress's returns the
    /// criterion as text, so a subclass that adds none gives its type name.
    /// </summary>
    public abstract class CriteriaOperator
    {
        /// <summary>
        /// What a criterion compares an object by; the data layer sets it so that a persistent
        /// object compares by its key.
        /// </summary>
        internal static Func<object, object> ObjectValue = o => o;

        /// <summary>
        /// How a criterion reads a property of an object; the data layer sets it for persistent
        /// objects.
        /// </summary>
        internal static Func<object, string, object> MemberValue = (o, name) =>
        {
            var property = o.GetType().GetProperty(name);
            return property != null ? property.GetValue(o, null) : null;
        };

        /// <summary>
        /// This parser accepts less than DevExpress's. Text such as In, Between, Is Null, function
        /// calls, arithmetic or date literals is left unread, so ExpectEnd throws FormatException.
        /// </summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrEmpty(criteria)) return null;
            var parser = new Parser(criteria, parameters);
            var result = parser.ParseOr();
            parser.ExpectEnd();
            return result;
        }

        /// <summary>
        /// Whether the object satisfies the criterion.
        /// </summary>
        internal virtual bool Fit(object obj)
        {
            return Convert.ToBoolean(EvaluateOn(obj), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The criterion in the filter syntax of a DataView (DataColumn expressions).
        /// </summary>
        internal virtual string ToDataSetWhere()
        {
            throw new NotSupportedException(GetType().Name + " has no DataSet filter form.");
        }

        internal virtual object EvaluateOn(object obj)
        {
            throw new NotSupportedException(GetType().Name + " cannot be evaluated.");
        }

        /// <summary>
        /// Evaluates an aggregate over the given objects.
        /// </summary>
        internal virtual object Evaluate(IList<object> objects)
        {
            throw new NotSupportedException(GetType().Name + " is not an aggregate.");
        }

        internal static bool TryGetKeyEquality(CriteriaOperator criteria, out Guid key)
        {
            key = Guid.Empty;
            var binary = criteria as BinaryOperator;
            var property = binary != null ? binary.LeftOperand as OperandProperty : null;
            var value = binary != null ? binary.RightOperand as OperandValue : null;
            if (binary == null || binary.OperatorType != BinaryOperatorType.Equal || property == null || value == null
                || !string.Equals(property.PropertyName, "Oid", StringComparison.OrdinalIgnoreCase))
                return false;
            if (value.Value is Guid)
            {
                key = (Guid)value.Value;
                return true;
            }
            return value.Value != null && Guid.TryParse(value.Value.ToString(), out key);
        }

        private sealed class Parser
        {
            private readonly string _text;
            private readonly object[] _parameters;
            private int _pos;
            private int _parameter;

            public Parser(string text, object[] parameters)
            {
                _text = text;
                _parameters = parameters ?? new object[0];
            }

            private void skip()
            {
                while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos])) _pos++;
            }

            private bool keyword(string word)
            {
                skip();
                if (string.Compare(_text, _pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
                int end = _pos + word.Length;
                if (end < _text.Length && (char.IsLetterOrDigit(_text[end]) || _text[end] == '_')) return false;
                _pos = end;
                return true;
            }

            private bool symbol(string s)
            {
                skip();
                if (string.Compare(_text, _pos, s, 0, s.Length, StringComparison.Ordinal) != 0) return false;
                _pos += s.Length;
                return true;
            }

            public void ExpectEnd()
            {
                skip();
                if (_pos != _text.Length) throw new FormatException("Unexpected text in criteria at " + _pos + ": " + _text);
            }

            public CriteriaOperator ParseOr()
            {
                var left = parseAnd();
                while (keyword("Or") || symbol("||")) left = new GroupOperator(GroupOperatorType.Or, left, parseAnd());
                return left;
            }

            private CriteriaOperator parseAnd()
            {
                var left = parseUnary();
                while (keyword("And") || symbol("&&")) left = new GroupOperator(GroupOperatorType.And, left, parseUnary());
                return left;
            }

            private CriteriaOperator parseUnary()
            {
                if (keyword("Not") || symbol("!")) return new UnaryOperator(parseUnary());
                var left = parseOperand();
                // Count() cannot be followed by a comparison here, so text such as Count() > 1
                // fails at ExpectEnd, whereas DevExpress criteria compare an aggregate like any
                // other operand.
                if (left is AggregateOperand) return left;
                BinaryOperatorType type;
                if (symbol("<>") || symbol("!=")) type = BinaryOperatorType.NotEqual;
                else if (symbol("<=")) type = BinaryOperatorType.LessOrEqual;
                else if (symbol(">=")) type = BinaryOperatorType.GreaterOrEqual;
                else if (symbol("==") || symbol("=")) type = BinaryOperatorType.Equal;
                else if (symbol("<")) type = BinaryOperatorType.Less;
                else if (symbol(">")) type = BinaryOperatorType.Greater;
                else return left;
                return new BinaryOperator(left, parseOperand(), type);
            }

            private CriteriaOperator parseOperand()
            {
                skip();
                if (symbol("("))
                {
                    var inner = ParseOr();
                    if (!symbol(")")) throw new FormatException("Missing ) in criteria: " + _text);
                    return inner;
                }
                if (symbol("?")) return new OperandValue(_parameters[_parameter++]);
                if (_pos < _text.Length && _text[_pos] == '\'')
                {
                    var sb = new StringBuilder();
                    _pos++;
                    while (true)
                    {
                        if (_pos >= _text.Length) throw new FormatException("Unclosed string in criteria: " + _text);
                        if (_text[_pos] == '\'')
                        {
                            if (_pos + 1 < _text.Length && _text[_pos + 1] == '\'') { sb.Append('\''); _pos += 2; continue; }
                            _pos++;
                            break;
                        }
                        sb.Append(_text[_pos++]);
                    }
                    return new OperandValue(sb.ToString());
                }
                if (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '-'))
                {
                    int start = _pos++;
                    while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.')) _pos++;
                    var number = _text.Substring(start, _pos - start);
                    // Whole numbers become long here, whereas DevExpress's parser gives int for a
                    // value that fits.
                    return new OperandValue(number.Contains(".") ? (object)double.Parse(number, CultureInfo.InvariantCulture) : long.Parse(number, CultureInfo.InvariantCulture));
                }
                if (keyword("True")) return new OperandValue(true);
                if (keyword("False")) return new OperandValue(false);
                if (keyword("Null")) return new OperandValue(null);
                bool bracket = symbol("[");
                int begin = _pos;
                while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_' || _text[_pos] == '.' || (bracket && _text[_pos] == ' '))) _pos++;
                var name = _text.Substring(begin, _pos - begin).Trim();
                if (bracket && !symbol("]")) throw new FormatException("Missing ] in criteria: " + _text);
                if (name.Length == 0) throw new FormatException("Cannot parse criteria: " + _text);
                if (!bracket && string.Equals(name, "Count", StringComparison.OrdinalIgnoreCase) && symbol("("))
                {
                    if (!symbol(")")) throw new FormatException("Count takes no argument: " + _text);
                    return new AggregateOperand();
                }
                return new OperandProperty(name);
            }
        }
    }
}

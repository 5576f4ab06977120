// Stand-in for Enterprise Library Validation: the bound check shared by the range and string-length validators.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    internal static class RangeChecker
    {
        /// <summary>
        /// True when value lies within the bounds; a bound of type Ignore is not checked. Numbers
        /// of different types compare by their values.
        /// </summary>
        public static bool IsInRange(IComparable value, IComparable lowerBound, RangeBoundaryType lowerBoundType,
            IComparable upperBound, RangeBoundaryType upperBoundType)
        {
            if (lowerBoundType != RangeBoundaryType.Ignore)
            {
                var c = compare(value, lowerBound);
                if (c < 0 || (c == 0 && lowerBoundType == RangeBoundaryType.Exclusive))
                    return false;
            }
            if (upperBoundType != RangeBoundaryType.Ignore)
            {
                var c = compare(value, upperBound);
                if (c > 0 || (c == 0 && upperBoundType == RangeBoundaryType.Exclusive))
                    return false;
            }
            return true;
        }

        private static int compare(IComparable value, IComparable bound)
        {
            if (isNumber(value) && isNumber(bound))
                return Convert.ToDecimal(value).CompareTo(Convert.ToDecimal(bound));
            return value.CompareTo(Convert.ChangeType(bound, value.GetType()));
        }

        private static bool isNumber(object o)
        {
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}

using Lorleno.Common.CException;
using System;
using System.Linq.Expressions;

namespace Lorleno.Common
{
    /// <summary>
    /// Checks given as expressions, so the failure message can show the predicate's text.
    /// </summary>
    public static class Contract
    {
        /// <summary>
        /// Throw Exception if predicate returns False
        /// </summary>
        public static void Require(Expression<Func<bool>> pred)
        {
            // The expression is compiled on every call, which costs far more than evaluating a
            // plain bool.
            if (!pred.Compile().Invoke())
            {
                // Require means a bad argument and throws ContractArgumentException; Check means a
                // broken internal state and throws ContractException.
                throw new ContractArgumentException(pred.ToString());
            }
        }

        /// <summary>
        /// Throw Exception if predicate returns False
        /// </summary>
        public static void Check(Expression<Func<bool>> pred)
        {
            if (!pred.Compile().Invoke())
            {
                throw new ContractException(pred.ToString());
            }
        }
    }
}

// Stand-in for Enterprise Library Validation: how a bound of a range takes part in the check.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public enum RangeBoundaryType
    {
        /// <summary>The bound is not checked.</summary>
        Ignore,
        /// <summary>The bound itself is allowed.</summary>
        Inclusive,
        /// <summary>The bound itself is not allowed.</summary>
        Exclusive
    }
}

// Stand-in for Enterprise Library Validation: marks a class whose [SelfValidation] methods run.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class HasSelfValidationAttribute : Attribute
    {
    }
}

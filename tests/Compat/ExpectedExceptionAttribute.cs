// NUnit 2's [ExpectedException] for the test projects that run under NUnit 3: the test passes only when its
// body throws the named exception type (or one derived from it).
namespace NUnit.Framework
{
    using System;
    using NUnit.Framework.Interfaces;
    using NUnit.Framework.Internal;
    using NUnit.Framework.Internal.Commands;

    /// <summary>
    /// Applies once per test method and is not inherited. NUnit calls Wrap when it builds the
    /// method's command chain, so the expected-exception check replaces the plain run of the test
    /// body.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public sealed class ExpectedExceptionAttribute : NUnitAttribute, IWrapTestMethod
    {
        /// <summary>
        /// The thrown type is accepted when it is this type or derives from it.
        /// </summary>
        private readonly Type expectedExceptionType;

        public ExpectedExceptionAttribute(Type exceptionType)
        {
            this.expectedExceptionType = exceptionType;
        }

        public TestCommand Wrap(TestCommand command)
        {
            return new ExpectedExceptionCommand(command, this.expectedExceptionType);
        }

        private sealed class ExpectedExceptionCommand : DelegatingTestCommand
        {
            private readonly Type expectedType;

            public ExpectedExceptionCommand(TestCommand innerCommand, Type expectedType)
                : base(innerCommand)
            {
                this.expectedType = expectedType;
            }

            /// <summary>
            /// The inner command's own result is discarded, and CurrentResult is overwritten on
            /// every path. A test therefore passes only through the success branch below, and a
            /// body that returns normally fails.
            /// </summary>
            public override TestResult Execute(TestExecutionContext context)
            {
                Type caughtType = null;
                try
                {
                    this.innerCommand.Execute(context);
                }
                catch (Exception ex)
                {
                    // An NUnitException that carries an inner exception counts as a wrapper, and
                    // the inner exception is judged in its place.
                    if (ex is NUnitException && ex.InnerException != null)
                    {
                        ex = ex.InnerException;
                    }

                    caughtType = ex.GetType();
                }

                // Example: with ArgumentException expected, a thrown ArgumentNullException passes.
                // A thrown InvalidOperationException fails with "Expected ArgumentException but
                // got InvalidOperationException".
                if (caughtType != null && this.expectedType.IsAssignableFrom(caughtType))
                {
                    context.CurrentResult.SetResult(ResultState.Success);
                }
                else if (caughtType != null)
                {
                    context.CurrentResult.SetResult(ResultState.Failure, string.Format("Expected {0} but got {1}", this.expectedType.Name, caughtType.Name));
                }
                else
                {
                    // No catch ran, so caughtType is still null.
                    context.CurrentResult.SetResult(ResultState.Failure, string.Format("Expected {0} but no exception was thrown", this.expectedType.Name));
                }

                return context.CurrentResult;
            }
        }
    }
}

/*
 * Anything that checks its input and reports the outcome as a ValidatorResult.
 */
using System;

namespace MITEZA.Simulation.Object.Validator
{
    public interface IInputValidator
    {
        ValidatorResult Validate();
    }
}

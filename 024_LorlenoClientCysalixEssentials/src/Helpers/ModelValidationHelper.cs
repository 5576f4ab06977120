/*
 * A response is valid only when it exists and its ErrorMessage is null or empty.
 */
using Lorleno.Client.CysalixEssentials.Contracts;

namespace Lorleno.Client.CysalixEssentials.Helpers
{
    public static class ModelValidationHelper
    {
        public static bool IsValid(this AEBaseResponseContract baseResponseContract)
        {
            return baseResponseContract != null && string.IsNullOrEmpty(baseResponseContract.ErrorMessage);
        }
    }
}

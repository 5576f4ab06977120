/*
 * Declares a validity flag with a message, as returned by IMapping's TryGet methods.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.Data
{
    public interface IResponse
    {
        bool IsValid { get; set; }

        string Message { get; set; }
    }
}

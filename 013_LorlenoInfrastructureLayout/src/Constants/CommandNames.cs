namespace Lorleno.Infrastructure.Layout.Constants
{
    /// <summary>
    /// Commands of the layout module; the shared ones come from the infrastructure.
    /// </summary>
    public class CommandNames : Lorleno.Infrastructure.Interface.Constants.CommandNames
    {
    }
}

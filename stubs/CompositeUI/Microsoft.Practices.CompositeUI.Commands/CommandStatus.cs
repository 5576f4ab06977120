// Stand-in for Microsoft.Practices.CompositeUI.Commands.CommandStatus.
namespace Microsoft.Practices.CompositeUI.Commands
{
    public enum CommandStatus
    {
        Enabled,
        Disabled,
        Unavailable
    }
}

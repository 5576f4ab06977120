// Stand-in for the command collection of a WorkItem: a command is found up the WorkItem chain by name, or made here.
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI.Commands
{
    public class CommandCollection
    {
        private readonly WorkItem workItem;
        private readonly Dictionary<string, Command> commands = new Dictionary<string, Command>();

        internal CommandCollection(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public Command this[string name]
        {
            get
            {
                for (WorkItem current = workItem; current != null; current = current.Parent)
                {
                    Command found;
                    if (current.Commands.commands.TryGetValue(name, out found)) return found;
                }
                Command command = new Command(name);
                commands.Add(name, command);
                return command;
            }
        }

        public bool Contains(string name)
        {
            for (WorkItem current = workItem; current != null; current = current.Parent)
                if (current.Commands.commands.ContainsKey(name)) return true;
            return false;
        }
    }
}

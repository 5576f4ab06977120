/*
 * Event data carrying a map from template ids to boolean flags.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments
{
    public class TemplateUpdatedEventArgs : EventArgs
    {        
        /// <summary>
        /// The constructor replaces this initial dictionary with the caller's reference.
        /// </summary>
        public Dictionary<Guid, bool> UpdatedTemplates = new Dictionary<Guid, bool>();

        public TemplateUpdatedEventArgs(Dictionary<Guid, bool> updatedTemplates)
        {
            this.UpdatedTemplates = updatedTemplates;
        }
    }
}

/*
 * Exposes triggers; IEffectTriggers and both situation trigger interfaces extend it.
 */
using System.Collections.Generic;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface ITriggerCollection {
        IEnumerable<ITrigger> Triggers { get; }
    }
}

/*
 * Keeps a registry of named parameterless actions in a dictionary owned by the instance. Names are
 * unique, and adding a name that already exists is refused. Each method reports success as a bool
 * instead of throwing when a name is missing.
 */
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Common;
using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Services
{
    public class ActionService : IActionService
    {
        /// <summary>
        /// Returns the live dictionary, not a copy, so callers can change the registry directly
        /// through it.
        /// </summary>
        public IDictionary<string, Action> GetActions()
        {
            return _actions;
        }

        public bool AddAction(string name, Action action)
        {
            if(_actions.ContainsKey(name))
            {
                return false;
            }
            _actions.Add(name, action);
            return true;
        }

        public bool RemoveAction(string name)
        {
            if(_actions.ContainsKey(name))
            {
                _actions.Remove(name);
                return true;
            }
            return false;
        }

        public bool RunAction(string name)
        {
            if(_actions.ContainsKey(name))
            {
                // The action runs synchronously on the caller's thread. If it throws, the
                // exception propagates and no result is returned.
                _actions[name].Invoke();
                return true;
            }
            return false;
        }

        private IDictionary<string, Action> _actions = new Dictionary<string, Action>();
    }
}

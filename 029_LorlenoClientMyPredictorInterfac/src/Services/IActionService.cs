/*
 * Interface over a name-to-Action registry; each method returns a bool whose meaning is left to
 * implementations.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Interface.Services {
    public interface IActionService {
        IDictionary<string, Action> GetActions();

        bool AddAction(string name, Action action);

        bool RemoveAction(string name);

        bool RunAction(string name);
    }
}

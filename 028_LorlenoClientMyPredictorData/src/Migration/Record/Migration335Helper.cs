/*
 * Checks and splits arrays of TriggerState for the version 335 migration, ignoring index 0. A
 * valid array has at most one unbroken run of non-Undefined states. Splitting moves the first such
 * run into a new array and clears it from the input, so repeated calls peel off one run at a time.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    public class Migration335Helper
    {
        /// <summary>
        /// Checks if the trigger array is valid, doesn't account
        /// for zero state
        /// </summary>
        /// <param name="triggers"></param>
        /// <returns></returns>
        public static bool AreTriggersValid(Lorleno.Common.TriggerState[] triggers)
        {
            Lorleno.Common.TriggerState state = Lorleno.Common.TriggerState.Undefined;
            int stateChanged = 0;
            // Counts only switches into or out of Undefined; a change between two defined states
            // is not counted. [x, U, A, A, U] gives 2 switches and is valid, while [x, A, U, A]
            // gives 3 and is not. Arrays of three or fewer elements always pass.
            for (int i = 1; i < triggers.Length; i++)
            {
                if (triggers[i] != state)
                {
                    if (triggers[i] == Lorleno.Common.TriggerState.Undefined || state == Lorleno.Common.TriggerState.Undefined)
                    {
                        stateChanged++;
                        state = triggers[i];
                    }
                }
            }

            return stateChanged <= 2;
        }

        /// <summary>
        /// Splits the invalid states            
        /// </summary>
        /// <param name="triggers"></param>
        /// <returns></returns>
        public static Lorleno.Common.TriggerState[] SplitInvalidStates(ref Lorleno.Common.TriggerState[] triggers)
        {
            // expects the triggers to have at least 2 elements

            if (AreTriggersValid(triggers))
            {
                return (Lorleno.Common.TriggerState[])triggers.Clone();
            }
            else
            {
                Lorleno.Common.TriggerState[] newTriggers = new Lorleno.Common.TriggerState[triggers.Length];
                newTriggers[0] = triggers[0];
                Lorleno.Common.TriggerState previousState = triggers[1];

                newTriggers[1] = triggers[1];
                triggers[1] = Lorleno.Common.TriggerState.Undefined;


                // Index 0 is kept in both arrays. Once a defined state is followed by Undefined,
                // writeToNew stays false: later slots stay in the input and the new array gets
                // Undefined. For [x, A, A, U, B] the result is [x, A, A, U, U], and the input
                // becomes [x, U, U, U, B].
                bool writeToNew = true;
                for (int i = 2; i < triggers.Length; i++)
                {
                    if (previousState != Lorleno.Common.TriggerState.Undefined && triggers[i] == Lorleno.Common.TriggerState.Undefined)
                    {
                        writeToNew = false;
                    }

                    previousState = triggers[i];
                    if (writeToNew)
                    {
                        newTriggers[i] = triggers[i];
                        triggers[i] = Lorleno.Common.TriggerState.Undefined;
                    }
                    else
                    {
                        newTriggers[i] = Lorleno.Common.TriggerState.Undefined;
                    }
                }

                return newTriggers;
            }
        }
    }
}

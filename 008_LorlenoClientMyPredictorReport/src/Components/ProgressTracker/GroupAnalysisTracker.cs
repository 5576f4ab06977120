/*
 * Rescales the stage percentages of AnalysisTracker, so that a run of several analysis passes
 * shares one 0 to 100 scale. The constructor copies the inherited _progressPcts once into
 * _progressPctsRaw, so each rescale starts from the original values and does not compound.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.Components.ProgressTracker
{
    public class GroupAnalysisTracker : AnalysisTracker
    {
        protected Dictionary<State, int> _progressPctsRaw = new Dictionary<State, int>();    
        
        public GroupAnalysisTracker(BackgroundWorker worker) 
            : base(worker)
        {
            foreach (KeyValuePair<State, int> progressPct in _progressPcts)
            {
                _progressPctsRaw.Add(progressPct.Key, progressPct.Value);                
            }
        }

        public void UpdateStateContent(int currentPasses, int maxPasses)
        {
            // Passes count from 1, and anything at or below 1 is treated as the first pass.
            int passNumber = currentPasses - 1;
            if (passNumber < 0)
                passNumber = 0;

            foreach (KeyValuePair<State, int> progressPctRaw in _progressPctsRaw)
            {
                State state = progressPctRaw.Key;
                int pct = progressPctRaw.Value;
                // Example: a raw 50 on pass 2 of 4 gives (50+100)/4 = 37; on pass 1 it gives 12. A
                // maxPasses of 0 throws.
                _progressPcts[state] = (pct + (passNumber * 100)) / maxPasses;
            }
        }        
    }
}

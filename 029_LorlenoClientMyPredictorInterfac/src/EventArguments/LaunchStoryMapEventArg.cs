/*
 * Carries one URL string, set in the constructor and stored unchecked, so null or empty values
 * pass through.
 */
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class LaunchStoryMapEventArg : EventArgs {
        public string StoryMapUrl { get; private set; }

        public LaunchStoryMapEventArg(string url) {
            StoryMapUrl = url;
        }
    }
}

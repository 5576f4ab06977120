/*
 * Carries a list of analysis messages in an exception whose message text joins them with newlines.
 */
using System.Collections.Generic;
using System.Linq;
namespace Lorleno.Common.CException
{
    public class AnalysisStrategyException : CException
    {
        public List<string> MessageList
        {
            get; private set;
        }

        /// <summary>
        /// Each constructor fills a fresh list, so MessageList is never null.
        /// </summary>
        public AnalysisStrategyException(List<string> messages) : base(string.Join("\n", messages))
        {
            MessageList = new List<string>();
            if (messages.Any())
                MessageList.AddRange(messages);
        }

        /// <summary>
        /// A null or empty message leaves MessageList empty instead of holding one blank entry.
        /// </summary>
        public AnalysisStrategyException(string message) : base(message)
        {
            MessageList = new List<string>();
            if (!string.IsNullOrEmpty(message))
                MessageList.Add(message);
        }
    }
}

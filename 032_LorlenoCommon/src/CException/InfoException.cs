using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace Lorleno.Common.CException
{
    /// <summary>
    /// Exception with custom Info.
    /// </summary>
    public class InfoException : CException
    {
        /// <summary>
        /// The sequence is stored as given and not copied, so a lazy sequence is evaluated again on
        /// each enumeration.
        /// </summary>
        public IEnumerable<string> Messages { get; private set; }

        /// <summary>
        /// General exception
        /// </summary>
        public InfoException(IEnumerable<string> msgs)
            : base(getMessages(msgs))
        {
            this.Messages = msgs;
        }

        /// <summary>
        /// Make a string contains all the error messages.
        /// </summary>
        private static string getMessages(IEnumerable<string> msgs)
        {
            // A single message is used as is; several become a bulleted list with one "- " line
            // each.
            if (msgs.Count() == 1)
            {
                return msgs.First();
            }

            var strBuild = new StringBuilder();
            foreach (var msg in msgs)
            {
                strBuild.AppendLine("- " + msg);
            }
            return strBuild.ToString();
        }
    }
}

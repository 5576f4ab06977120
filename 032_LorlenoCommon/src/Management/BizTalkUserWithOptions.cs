/*
 * A BizTalk user together with its options as a string dictionary.
 */
using System.Collections.Generic;

namespace Lorleno.Common.Management
{
    public class BizTalkUserWithOptions : BizTalkUser
    {
        public BizTalkUserWithOptions()
            : base()
        {
        }

        /// <summary>
        /// Only the base fields are copied, so Options stays null after either constructor until it
        /// is set.
        /// </summary>
        public BizTalkUserWithOptions(BizTalkUser copyMe)
            : base(copyMe)
        {
        }

        public Dictionary<string, string> Options { get; set; }
    }
}

using System.Collections.Generic;

namespace Lorleno.Client.PCApi.Contracts
{
    /// <summary>
    /// One entry of the "contents" list of the portfolios call; the lower-case name serializes as
    /// the wire key members.
    /// </summary>
    public class PortfolioContract
    {
        public List<MemberContract> members { get; set; }
    }
}

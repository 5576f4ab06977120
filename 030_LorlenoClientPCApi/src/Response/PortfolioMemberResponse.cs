/*
 * Lists portfolio members; with no JsonProperty, Members binds to a key matching its name.
 */
using Lorleno.Client.PCApi.Contracts;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorleno.Client.PCApi.Response
{
    public class PortfolioMemberResponse : ErrorResponseModel
    {

        public List<MemberContract> Members
        {
            get; set;
        }

    }


}

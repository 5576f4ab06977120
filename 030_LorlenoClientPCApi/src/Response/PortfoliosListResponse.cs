/*
 * Reads the portfolio list from the JSON "contents" array, alongside the inherited error fields.
 */
using Lorleno.Client.PCApi.Contracts;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorleno.Client.PCApi.Response
{
    public class PortfoliosListResponse : ErrorResponseModel
    {
        [JsonProperty(PropertyName = "contents")]
        public List<PortfolioContract> Portfolios { get; set; }
    }
}

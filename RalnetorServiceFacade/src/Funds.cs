/*
 * Reads funds under Finance/Funds. FundsFacade awaits each call through the injected client, while
 * FundsFacadeBatch returns the equivalent Request objects. Two reads exist: summaries, optionally
 * filtered by ticketingIndicator, and a single fund by id. The list endpoint returns FundSummaries
 * while the single lookup returns Fund, not a summary.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class FundsFacade
    { 
        private IRestClient restClient;
        public FundsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// ticketingIndicator, whether true, false or null, goes to QueryStringHelper as is. With
        /// no trailing slash on the path, the suffix follows Summary directly.
        /// </summary>
        public async Task<RestResponse<Service.Contract.FundSummaries>> GetSummaries(bool? ticketingIndicator = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "ticketingIndicator", ticketingIndicator}
            };
            string uri = "Finance/Funds/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.FundSummaries>();
        }

        /// <summary>
        /// Fund 11 reads Finance/Funds/11 and is typed as the full Fund contract.
        /// </summary>
        public async Task<RestResponse<Service.Contract.Fund>> Get(int fundId)
        { 
            string uri = string.Format("Finance/Funds/{0}", fundId);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.Fund>();
        }
    }

    public class FundsFacadeBatch
    { 
        private IRestClient restClient;
        public FundsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Uses the same parameter and path as the direct GetSummaries, prefixed with the base URL.
        /// </summary>
        public Service.Contract.Request GetSummaries(bool? ticketingIndicator = null, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.FundSummaries",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            var parameters = new Dictionary<string, object>()
            {
                { "ticketingIndicator", ticketingIndicator }
            };

            request.Uri = restClient.GetBaseUrl() + "Finance/Funds/Summary" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Fund 11 yields the base URL followed by Finance/Funds/11. ReturnTypeString names Fund.
        /// </summary>
        public Service.Contract.Request Get(int fundId, Service.Contract.DependsOnRequests  dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.Fund",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = string.Format("{0}Finance/Funds/{1}", restClient.GetBaseUrl(),fundId);

            return request;
        }
    }
}

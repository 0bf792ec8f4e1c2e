/*
 * Reads contributions from Finance/Contributions. FinanceContributionsFacade awaits each call
 * through the injected client, while FinanceContributionsFacadeBatch builds a Request without
 * sending it. Both offer a list filtered by planId and a lookup by id over identical paths, and
 * the batch versions prefix the client's base URL.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class FinanceContributionsFacade
    { 
        private IRestClient restClient;
        public FinanceContributionsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// planId 2 becomes the only dictionary entry given to QueryStringHelper, whose output
        /// follows the trailing slash.
        /// </summary>
        public async Task<RestResponse<Service.Contract.Contributions>> GetAll(int? planId = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "planId", planId}
            };
            string uri = "Finance/Contributions/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.Contributions>();
        }

        /// <summary>
        /// Contribution 30 reads Finance/Contributions/30.
        /// </summary>
        public async Task<RestResponse<Service.Contract.Contribution>> Get(int contributionId)
        { 
            string uri = string.Format("Finance/Contributions/{0}", contributionId);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.Contribution>();
        }
    }

    public class FinanceContributionsFacadeBatch
    { 
        private IRestClient restClient;
        public FinanceContributionsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// ReturnTypeString names Contributions, matching the generic type the direct GetAll reads.
        /// dependsOnRequests follows planId so the filter stays the first positional argument.
        /// </summary>
        public Service.Contract.Request GetAll(int? planId = null, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.Contributions",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            var parameters = new Dictionary<string, object>()
            {
                { "planId", planId }
            };

            request.Uri = restClient.GetBaseUrl() + "Finance/Contributions/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Contribution 30 yields the base URL followed by Finance/Contributions/30, with a null
        /// body.
        /// </summary>
        public Service.Contract.Request Get(int contributionId, Service.Contract.DependsOnRequests  dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.Contribution",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = string.Format("{0}Finance/Contributions/{1}", restClient.GetBaseUrl(),contributionId);

            return request;
        }
    }
}

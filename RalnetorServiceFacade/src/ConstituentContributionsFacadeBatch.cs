/*
 * Builds an unsent GET Request for the contributions list, the batch counterpart of
 * ConstituentContributionsFacade.GetAll. The URI is made absolute by prefixing
 * restClient.GetBaseUrl().
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ConstituentContributionsFacadeBatch
    {
        IRestClient restClient;
        public ConstituentContributionsFacadeBatch(IRestClient restClient) { this.restClient = restClient; }

        public Request GetAll(int constituentId, string campaignIds = "", string fundIds = "", DateTime? startDate = null, DateTime? endDate = null, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            // Id 0, ContinueOnError false and a null Content are fixed; only the filters and
            // DependsOnRequests come from the caller.
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "GET",
                    ReturnTypeString = "Ralnetor.Service.Contract.ConstituentContributions"
            };
            r.Content = null;

            // The keys match those in ConstituentContributionsFacade.GetAll, including the
            // empty-string defaults for campaignIds and fundIds.
            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "campaignIds", campaignIds },
                { "fundIds", fundIds },
                { "startDate", startDate },
                { "endDate", endDate },
                { "includeAffiliations", includeAffiliations }
            };
            // The path segment is Contributions, not the class name. The base URL needs a trailing
            // slash because none is added.
            var uri = $"{restClient.GetBaseUrl()}CRM/Contributions/{QueryStringHelper.BuildQueryStrings(parameters)}";
            r.Uri = uri;
            return r;
        }
        
    }
}

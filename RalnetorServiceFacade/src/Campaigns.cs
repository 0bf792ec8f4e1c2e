/*
 * Reads campaign summaries under Finance/Campaigns. CampaignsFacade sends each call at once, and
 * CampaignsFacadeBatch describes the same call as a Request object. Only GET is exposed: a list
 * filtered by activeOnly, and a single summary whose path puts the campaign id before the Summary
 * segment. The batch methods reuse the same paths with the client's base URL prepended.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class CampaignsFacade
    { 
        private IRestClient restClient;
        public CampaignsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// activeOnly, whether true, false or null, is handed to QueryStringHelper as is. The list
        /// path has no trailing slash, so the query suffix follows Summary directly.
        /// </summary>
        public async Task<RestResponse<Service.Contract.CampaignSummaries>> GetSummaries(bool? activeOnly = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "activeOnly", activeOnly}
            };
            string uri = "Finance/Campaigns/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.CampaignSummaries>();
        }

        public async Task<RestResponse<Service.Contract.CampaignSummary>> Get(int campaignId)
        { 
            // The id sits in the middle of the path: campaign 42 reads
            // Finance/Campaigns/42/Summary, not Finance/Campaigns/Summary/42.
            string uri = string.Format("Finance/Campaigns/{0}/Summary", campaignId);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.CampaignSummary>();
        }
    }

    public class CampaignsFacadeBatch
    { 
        private IRestClient restClient;
        public CampaignsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Batch form of GetSummaries, with the same activeOnly entry and the same path after the
        /// base URL.
        /// </summary>
        public Service.Contract.Request GetSummaries(bool? activeOnly = null, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.CampaignSummaries",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            var parameters = new Dictionary<string, object>()
            {
                { "activeOnly", activeOnly }
            };

            request.Uri = restClient.GetBaseUrl() + "Finance/Campaigns/Summary" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Keeps the id-then-Summary order of the direct Get, and ReturnTypeString names
        /// CampaignSummary.
        /// </summary>
        public Service.Contract.Request Get(int campaignId, Service.Contract.DependsOnRequests  dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.CampaignSummary",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = string.Format("{0}Finance/Campaigns/{1}/Summary", restClient.GetBaseUrl(),campaignId);

            return request;
        }
    }
}

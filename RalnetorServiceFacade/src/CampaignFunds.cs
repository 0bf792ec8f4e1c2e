/*
 * Reaches the Finance/CampaignFunds endpoints in two ways. CampaignFundsFacade sends each call at
 * once through the injected client's AtUrl chain and awaits a typed RestResponse.
 * CampaignFundsFacadeBatch only builds Request descriptions and sends nothing. Both classes use
 * the same paths and query parameters, so each method maps to its namesake in the other. The batch
 * side prepends the client's base URL itself, while the direct side hands AtUrl a relative path.
 * The batch ReturnTypeString values name the same contract types the direct methods pass as
 * generic arguments.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Each method awaits exactly one call on restClient and keeps no state besides the injected
    /// client.
    /// </summary>
    public class CampaignFundsFacade
    { 
        private IRestClient restClient;
        public CampaignFundsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Both filters go into one dictionary. For example, campaignId 3 plus an asOfDateTime
        /// gives QueryStringHelper two keys, and how the DateTime is written into the URL is left
        /// to that helper.
        /// </summary>
        public async Task<RestResponse<Service.Contract.CampaignFunds>> GetAll(int? campaignId = null, DateTime? asOfDateTime = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "campaignId", campaignId},{ "asOfDateTime", asOfDateTime}
            };
            string uri = "Finance/CampaignFunds/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.CampaignFunds>();
        }

        /// <summary>
        /// For example, fund 9 reads Finance/CampaignFunds/9 relative to the client.
        /// </summary>
        public async Task<RestResponse<Service.Contract.CampaignFund>> Get(int campaignFundId)
        { 
            string uri = string.Format("Finance/CampaignFunds/{0}", campaignFundId);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.CampaignFund>();
        }

        /// <summary>
        /// Post takes the body type and the response type as separate generic arguments. Both are
        /// CampaignFund here, so the response is read back in the same shape that was sent.
        /// </summary>
        public async Task<RestResponse<Service.Contract.CampaignFund>> Create(Service.Contract.CampaignFund campaignFund)
        { 
            string uri = "Finance/CampaignFunds/";

            return await restClient
                .AtUrl(uri)
                .Post<Service.Contract.CampaignFund, Service.Contract.CampaignFund>(campaignFund);
        }

        /// <summary>
        /// The id goes in the path and the fund in the body. Update(7, fund) PUTs to
        /// Finance/CampaignFunds/7, and the two ids are not compared.
        /// </summary>
        public async Task<RestResponse<Service.Contract.CampaignFund>> Update(int campaignFundId, Service.Contract.CampaignFund campaignFund)
        { 
            string uri = string.Format("Finance/CampaignFunds/{0}", campaignFundId);

            return await restClient
                .AtUrl(uri)
                .Put<Service.Contract.CampaignFund, Service.Contract.CampaignFund>(campaignFund);
        }

        /// <summary>
        /// Delete takes no generic argument, and its result is typed RestResponse&lt;NoResponse&gt;
        /// rather than a fund.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int campaignFundId)
        { 
            string uri = string.Format("Finance/CampaignFunds/{0}", campaignFundId);

            return await restClient
                .AtUrl(uri)
                .Delete();
        }
    }

    /// <summary>
    /// Returns Request objects instead of sending. DependsOnRequests is passed through unchanged
    /// and defaults to null.
    /// </summary>
    public class CampaignFundsFacadeBatch
    { 
        private IRestClient restClient;
        public CampaignFundsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Uses the same two query parameters as the direct GetAll. dependsOnRequests comes last,
        /// so the first two positional arguments match the direct signature.
        /// </summary>
        public Service.Contract.Request GetAll(int? campaignId = null, DateTime? asOfDateTime = null, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.CampaignFunds",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            // Set explicitly to null because GET requests in this class carry no body.
            request.Content = null;

            var parameters = new Dictionary<string, object>()
            {
                { "campaignId", campaignId },{ "asOfDateTime", asOfDateTime }
            };

            request.Uri = restClient.GetBaseUrl() + "Finance/CampaignFunds/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Id 9 yields the base URL followed by Finance/CampaignFunds/9, the same path the direct
        /// Get uses relative to the client.
        /// </summary>
        public Service.Contract.Request Get(int campaignFundId, Service.Contract.DependsOnRequests  dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.CampaignFund",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = string.Format("{0}Finance/CampaignFunds/{1}", restClient.GetBaseUrl(),campaignFundId);

            return request;
        }

        /// <summary>
        /// POSTs to the collection path with the fund as Content and no id in the Uri.
        /// </summary>
        public Service.Contract.Request Create(Service.Contract.CampaignFund campaignFund, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "POST",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.CampaignFund",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = campaignFund;

            request.Uri = restClient.GetBaseUrl() + "Finance/CampaignFunds/";

            return request;
        }

        /// <summary>
        /// PUTs with the id in the Uri and the fund as Content, matching the direct Update path.
        /// </summary>
        public Service.Contract.Request Update(int campaignFundId, Service.Contract.CampaignFund campaignFund, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "PUT",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.CampaignFund",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = campaignFund;

            request.Uri = string.Format("{0}Finance/CampaignFunds/{1}", restClient.GetBaseUrl(),campaignFundId);

            return request;
        }

        /// <summary>
        /// DELETE with a null body. ReturnTypeString names NoResponse, paralleling the direct
        /// Delete's result type.
        /// </summary>
        public Service.Contract.Request Delete(int campaignFundId, Service.Contract.DependsOnRequests  dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "DELETE",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = string.Format("{0}Finance/CampaignFunds/{1}", restClient.GetBaseUrl(),campaignFundId);

            return request;
        }
    }
}

/*
 * Builds Request descriptions for the campaign designation endpoints under
 * Finance/CampaignDesignations, without sending them. Each method fills a new Request with the
 * HTTP verb, an Id of 0, the name of the contract type expected back, the caller's
 * DependsOnRequests and ContinueOnError set to false. It then attaches a body, or an explicit
 * null, and an absolute Uri made from the injected client's base URL. The client is asked only for
 * that base URL here, so no call goes out from this class.
 */
using System;
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    public class CampaignDesignationsFacadeBatch
    { 
        /// <summary>
        /// Used only through GetBaseUrl, which is read again on every method call rather than
        /// cached.
        /// </summary>
        private IRestClient restClient;
        public CampaignDesignationsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Lists designations. With campaignId 12 the dictionary holds campaignId=12 and
        /// QueryStringHelper produces the suffix after the trailing slash. With no campaignId the
        /// null entry is still passed, and the helper decides what that yields.
        /// </summary>
        public Service.Contract.Request GetAll(int? campaignId = null, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.CampaignDesignations",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            var parameters = new Dictionary<string, object>()
            {
                { "campaignId", campaignId }
            };

            // No slash is inserted between the base URL and the path, so the path follows directly
            // after whatever GetBaseUrl returns.
            request.Uri = restClient.GetBaseUrl() + "Finance/CampaignDesignations/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// For example, id 5 yields the base URL followed by Finance/CampaignDesignations/5, with
        /// Content explicitly null.
        /// </summary>
        public Service.Contract.Request Get(int campaignDesignationId, Service.Contract.DependsOnRequests  dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.CampaignDesignation",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = string.Format("{0}Finance/CampaignDesignations/{1}", restClient.GetBaseUrl(),campaignDesignationId);

            return request;
        }

        /// <summary>
        /// POSTs to the collection path with no id in the Uri and the designation as Content.
        /// </summary>
        public Service.Contract.Request Create(Service.Contract.CampaignDesignation campaignDesignation, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "POST",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.CampaignDesignation",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = campaignDesignation;

            request.Uri = restClient.GetBaseUrl() + "Finance/CampaignDesignations/";

            return request;
        }

        /// <summary>
        /// PUTs to the path addressed by campaignDesignationId with the designation as body. The
        /// method does not compare the id argument with anything inside the object.
        /// </summary>
        public Service.Contract.Request Update(int campaignDesignationId, Service.Contract.CampaignDesignation campaignDesignation, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "PUT",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.CampaignDesignation",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = campaignDesignation;

            request.Uri = string.Format("{0}Finance/CampaignDesignations/{1}", restClient.GetBaseUrl(),campaignDesignationId);

            return request;
        }

        /// <summary>
        /// DELETE with no body. ReturnTypeString names the NoResponse contract type rather than a
        /// designation.
        /// </summary>
        public Service.Contract.Request Delete(int campaignDesignationId, Service.Contract.DependsOnRequests  dependsOnRequests = null)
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

            request.Uri = string.Format("{0}Finance/CampaignDesignations/{1}", restClient.GetBaseUrl(),campaignDesignationId);

            return request;
        }
    }
}

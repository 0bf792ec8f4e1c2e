/*
 * Reads membership levels under Finance/MembershipLevels. MembershipLevelsFacade awaits each call
 * through the injected client, and MembershipLevelsFacadeBatch returns matching Request objects.
 * Three reads exist: a summary list and a full list, both optionally filtered by membershipOrgId,
 * and one level by id. Paths and parameters match between the two classes, and the batch side
 * prepends the client's base URL and sets Id 0 and ContinueOnError false on every request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class MembershipLevelsFacade
    { 
        private IRestClient restClient;
        public MembershipLevelsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// membershipOrgId 6 is the only entry given to QueryStringHelper. The path ends with a
        /// slash after Summary, unlike the Campaigns and Funds summary paths.
        /// </summary>
        public async Task<RestResponse<Service.Contract.MembershipLevelSummaries>> GetSummaries(int? membershipOrgId = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "membershipOrgId", membershipOrgId}
            };
            string uri = "Finance/MembershipLevels/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.MembershipLevelSummaries>();
        }

        /// <summary>
        /// Takes the same filter as GetSummaries but reads the full MembershipLevels contract from
        /// the collection path.
        /// </summary>
        public async Task<RestResponse<Service.Contract.MembershipLevels>> GetAll(int? membershipOrgId = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "membershipOrgId", membershipOrgId}
            };
            string uri = "Finance/MembershipLevels/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.MembershipLevels>();
        }

        /// <summary>
        /// Level 3 reads Finance/MembershipLevels/3.
        /// </summary>
        public async Task<RestResponse<Service.Contract.MembershipLevel>> Get(int membershipLevelId)
        { 
            string uri = string.Format("Finance/MembershipLevels/{0}", membershipLevelId);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.MembershipLevel>();
        }
    }

    public class MembershipLevelsFacadeBatch
    { 
        private IRestClient restClient;
        public MembershipLevelsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Batch form of GetSummaries. ReturnTypeString names MembershipLevelSummaries.
        /// </summary>
        public Service.Contract.Request GetSummaries(int? membershipOrgId = null, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevelSummaries",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            var parameters = new Dictionary<string, object>()
            {
                { "membershipOrgId", membershipOrgId }
            };

            request.Uri = restClient.GetBaseUrl() + "Finance/MembershipLevels/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Batch form of GetAll with the same membershipOrgId entry. ReturnTypeString names
        /// MembershipLevels.
        /// </summary>
        public Service.Contract.Request GetAll(int? membershipOrgId = null, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevels",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            var parameters = new Dictionary<string, object>()
            {
                { "membershipOrgId", membershipOrgId }
            };

            request.Uri = restClient.GetBaseUrl() + "Finance/MembershipLevels/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Level 3 yields the base URL followed by Finance/MembershipLevels/3, with a null body.
        /// </summary>
        public Service.Contract.Request Get(int membershipLevelId, Service.Contract.DependsOnRequests  dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevel",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = string.Format("{0}Finance/MembershipLevels/{1}", restClient.GetBaseUrl(),membershipLevelId);

            return request;
        }
    }
}

/*
 * Builds, without sending, descriptions of HTTP calls on the gift aid ineligible reasons
 * reference-data endpoints so they can be run as a batch. Each method fills a new Request with the
 * verb, the full URI, the body, the contract type name to read the reply as, and any
 * DependsOnRequests passed in. The client is used only for GetBaseUrl(). Its result is joined
 * straight onto the relative path with no separator added, so it must end with one for the URI to
 * be well formed.
 */
using Ralnetor.Service.Contract;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;

namespace Ralnetor.Service.Facade
{
    [ExcludeFromCodeCoverage]
    public class GiftAidIneligibleReasonsFacadeBatch
    {
        private IRestClient restClient;

        public GiftAidIneligibleReasonsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }



        /// <summary>
        /// Every Request in this class starts with Id 0 and ContinueOnError false; a caller needing
        /// other values must set them on the returned object. Content stays null because a GET
        /// sends no body.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidIneligibleReasons"
            };
            request.Content = null;

            var qParams = new System.Collections.Generic.Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            // maintenanceMode is always the first entry. ToDictionary throws ArgumentException on
            // a repeated key, for example if queryParameters also holds "maintenanceMode".
            if (queryParameters != null) { qParams = qParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

            // The collection path keeps its trailing slash, and the query string follows straight
            // after it.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidIneligibleReasons/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(qParams);

            return request;
        }


        /// <summary>
        /// Takes no query parameters, so only the base URL varies in this URI.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidIneligibleReasonSummaries"
            };
            request.Content = null;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidIneligibleReasons/Summary";

            return request;
        }


        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidIneligibleReason"
            };
            request.Content = null;

            var qParams = new System.Collections.Generic.Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) { qParams = qParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

            // For id 42 and queryParameters { "page": 2 }, qParams holds maintenanceMode false and
            // page 2. Uri is then the base URL, followed by
            // ReferenceData/GiftAidIneligibleReasons/42, followed by what BuildQueryStrings
            // returns for those two entries.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidIneligibleReasons/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(qParams)}";

            return request;
        }


        public Request Create(GiftAidIneligibleReason data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidIneligibleReason"
            };
            // data goes into Content as it is for the POST; nothing here checks it for null.
            request.Content = data;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidIneligibleReasons/";

            return request;
        }


        /// <summary>
        /// Uses the item path with no query string; the id in the URI is not compared with any id
        /// inside data.
        /// </summary>
        public Request Update(int id, GiftAidIneligibleReason data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidIneligibleReason"
            };
            request.Content = data;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidIneligibleReasons/{id}";

            return request;
        }


        /// <summary>
        /// Sends no body, and ReturnTypeString names NoResponse rather than a record type.
        /// </summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = null;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidIneligibleReasons/{id}";

            return request;
        }
    }
}

/*
 * Produces unsent Request descriptions for the gift aid statuses reference-data endpoints for a
 * batch runner to execute later. GiftAidStatusesFacade hits the same paths directly. The Get,
 * GetAll and GetSummaries methods set null content, while Create and Update attach the status
 * record. Every method prefixes GetBaseUrl() onto a relative path, so that base must end with a
 * separator. Dependencies between batched requests come only from the DependsOnRequests argument
 * each method copies in.
 */
using Ralnetor.Service.Contract;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;

namespace Ralnetor.Service.Facade
{
    [ExcludeFromCodeCoverage]
    public class GiftAidStatusesFacadeBatch
    {
        private IRestClient restClient;

        public GiftAidStatusesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }



        /// <summary>
        /// Id is fixed at 0 and ContinueOnError at false for every Request built here; callers can
        /// overwrite either on the result. No content is attached to a GET.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidStatuses"
            };
            request.Content = null;

            var qParams = new System.Collections.Generic.Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            // The caller's parameters follow maintenanceMode. If a key appears in both,
            // ToDictionary throws ArgumentException, so "maintenanceMode" cannot be passed again
            // here.
            if (queryParameters != null) { qParams = qParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

            // The query string is appended right after the trailing slash of the collection path.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidStatuses/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(qParams);

            return request;
        }


        /// <summary>
        /// The Summary URI takes no parameters and changes only with the base URL.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidStatusSummaries"
            };
            request.Content = null;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidStatuses/Summary";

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
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidStatus"
            };
            request.Content = null;

            var qParams = new System.Collections.Generic.Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) { qParams = qParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

            // For id 3 and queryParameters { "sort": "name" }, qParams has maintenanceMode false
            // then sort name. Uri is the base URL, then ReferenceData/GiftAidStatuses/3, then
            // BuildQueryStrings' output for both entries.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidStatuses/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(qParams)}";

            return request;
        }


        public Request Create(GiftAidStatus data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidStatus"
            };
            // The status record is placed in Content unchanged for the POST, which targets the
            // collection path without id or query.
            request.Content = data;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidStatuses/";

            return request;
        }


        /// <summary>
        /// The item path is used without query parameters; any id inside data is not compared with
        /// the id argument.
        /// </summary>
        public Request Update(int id, GiftAidStatus data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidStatus"
            };
            request.Content = data;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidStatuses/{id}";

            return request;
        }


        /// <summary>
        /// The DELETE carries no content and expects NoResponse as its reply type.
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

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidStatuses/{id}";

            return request;
        }
    }
}

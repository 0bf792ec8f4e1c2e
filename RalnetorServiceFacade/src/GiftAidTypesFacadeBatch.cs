/*
 * Builds unsent Request objects for reads and writes on the ReferenceData/GiftAidTypes routes. The
 * reads use GET and carry filter and maintenanceMode query parameters, except GetSummaries. Create
 * puts the given GiftAidType in Content with POST to the collection path, and Update does the same
 * with PUT to the id path. Delete uses DELETE on that id path with no content. Each Request gets
 * Id 0, ContinueOnError false and the caller's DependsOnRequests, and its Uri is GetBaseUrl()
 * followed by the route.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class GiftAidTypesFacadeBatch
    {
        private IRestClient restClient;

        public GiftAidTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
        
            const string httpMethod = "GET";
            // The result type is named by a fully qualified string, not a generic argument, so it
            // must match the contract class by hand.
            const string returnType = "Ralnetor.Service.Contract.GiftAidTypes";
        
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = null
            };

            var parameters = new Dictionary<string, object>()
            {{"filter", filter}, {"maintenanceMode", maintenanceMode}};

            // The two defaults always come first; extra keys are appended, and one that duplicates
            // filter or maintenanceMode makes ToDictionary throw ArgumentException.
            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // With the defaults and no extra parameters, BuildQueryStrings gets exactly two
            // entries, filter readwrite and maintenanceMode false, and its output follows the
            // trailing slash.
            var uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            request.Uri = uri;
        
            return request;
        }

        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
        
            const string httpMethod = "GET";
            const string returnType = "Ralnetor.Service.Contract.GiftAidTypeSummaries";
        
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = null
            };

            // The Summary route takes no query parameters, so filter and maintenance mode cannot
            // be set for it.
            var uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidTypes/Summary";
            request.Uri = uri;
        
            return request;
        }

        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
        
            const string httpMethod = "GET";
            const string returnType = "Ralnetor.Service.Contract.GiftAidType";
        
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = null
            };

            var parameters = new Dictionary<string, object>()
            {{"filter", filter}, {"maintenanceMode", maintenanceMode}};

            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // Id 12 yields the base URL, then ReferenceData/GiftAidTypes/12, then the query
            // string, with no slash between the id and the query.
            var uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            request.Uri = uri;
        
            return request;
        }

        public Request Create(GiftAidType data, DependsOnRequests dependsOnRequests = null)
        {
        
            const string httpMethod = "POST";
            const string returnType = "Ralnetor.Service.Contract.GiftAidType";
        
            // Content holds data as passed; nothing here checks it for null or copies it.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = data
            };

            // Create targets the collection path with its trailing slash and carries no id.
            var uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidTypes/";
            request.Uri = uri;
        
            return request;
        }

        /// <summary>
        /// The id goes only into the URI; nothing here checks it against any id held inside data.
        /// </summary>
        public Request Update(int id, GiftAidType data, DependsOnRequests dependsOnRequests = null)
        {
        
            const string httpMethod = "PUT";
            const string returnType = "Ralnetor.Service.Contract.GiftAidType";
        
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = data
            };

            var uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidTypes/{id}";
            request.Uri = uri;
        
            return request;
        }

        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
          
            const string httpMethod = "DELETE";
            // The declared result is NoResponse, which matches the RestResponse<NoResponse> that
            // the direct facades' Delete returns.
            const string returnType = "Ralnetor.Service.Contract.NoResponse";
        
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = null
            };

            // Update and Delete build the same Uri, so only HttpMethod and Content tell them
            // apart.
            var uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidTypes/{id}";
            request.Uri = uri;
        
            return request;
        }
    }
}

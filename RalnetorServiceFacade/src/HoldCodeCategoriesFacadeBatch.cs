/*
 * Returns unsent Request descriptions that mirror each HoldCodeCategoriesFacade call. Every method
 * builds a Request with a fixed HTTP verb, a return type name string, Id 0, ContinueOnError false
 * and the caller's DependsOnRequests, then sets Uri to GetBaseUrl() plus the route. Only Create
 * and Update put data in Content. GetAll and Get merge filter, maintenanceMode and any extra query
 * parameters before BuildQueryStrings formats them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class HoldCodeCategoriesFacadeBatch
    {
        private IRestClient restClient;

        public HoldCodeCategoriesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
        
            const string httpMethod = "GET";
            // This string must name the contract class exactly, since no compile-time link ties it
            // to HoldCodeCategories.
            const string returnType = "Ralnetor.Service.Contract.HoldCodeCategories";
        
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

            // Extra query keys are added after filter and maintenanceMode; a key equal to either
            // makes ToDictionary throw ArgumentException.
            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The base URL is concatenated with no separator, so it must end in whatever slash the
            // route needs.
            var uri = restClient.GetBaseUrl() + "ReferenceData/HoldCodeCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
            request.Uri = uri;
        
            return request;
        }

        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
        
            const string httpMethod = "GET";
            const string returnType = "Ralnetor.Service.Contract.HoldCodeCategorySummaries";
        
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = null
            };

            // Summary requests carry no query string at all, unlike GetAll on the same collection.
            var uri = restClient.GetBaseUrl() + "ReferenceData/HoldCodeCategories/Summary";
            request.Uri = uri;
        
            return request;
        }

        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
        
            const string httpMethod = "GET";
            const string returnType = "Ralnetor.Service.Contract.HoldCodeCategory";
        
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

            // Id 3 gives the base URL, then ReferenceData/HoldCodeCategories/3, then the query
            // string directly after the 3.
            var uri = $"{restClient.GetBaseUrl()}ReferenceData/HoldCodeCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            request.Uri = uri;
        
            return request;
        }

        public Request Create(HoldCodeCategory data, DependsOnRequests dependsOnRequests = null)
        {
        
            const string httpMethod = "POST";
            const string returnType = "Ralnetor.Service.Contract.HoldCodeCategory";
        
            // The supplied category becomes Content as passed, with no null check here.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = data
            };

            // Create posts to the collection path, trailing slash included, without an id.
            var uri = restClient.GetBaseUrl() + "ReferenceData/HoldCodeCategories/";
            request.Uri = uri;
        
            return request;
        }

        /// <summary>
        /// The id is used only in the URI, and nothing here compares it with data.
        /// </summary>
        public Request Update(int id, HoldCodeCategory data, DependsOnRequests dependsOnRequests = null)
        {
        
            const string httpMethod = "PUT";
            const string returnType = "Ralnetor.Service.Contract.HoldCodeCategory";
        
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = data
            };

            var uri = $"{restClient.GetBaseUrl()}ReferenceData/HoldCodeCategories/{id}";
            request.Uri = uri;
        
            return request;
        }

        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
          
            const string httpMethod = "DELETE";
            // The result is declared as NoResponse, matching the typed RestResponse<NoResponse>
            // that the direct Delete returns.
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

            // Update and Delete share this Uri, so HttpMethod and Content are what separate them.
            var uri = $"{restClient.GetBaseUrl()}ReferenceData/HoldCodeCategories/{id}";
            request.Uri = uri;
        
            return request;
        }
    }
}

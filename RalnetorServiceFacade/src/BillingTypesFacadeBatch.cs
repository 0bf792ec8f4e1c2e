/*
 * Builds HTTP calls against the billing types reference data endpoints but does not send them. A
 * caller can collect them into a batch and chain them through DependsOnRequests. Each method fills
 * a Request with the verb, the namespace-qualified name of the type the reply should be read as,
 * an optional body, and an absolute URI built from the injected client's base URL. The client is
 * only asked for its base URL, so building a request has no side effects and the calls can happen
 * in any order.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class BillingTypesFacadeBatch
    {
        /// <summary>
        /// Set only by the constructor and never replaced. This class reads nothing from it but
        /// GetBaseUrl.
        /// </summary>
        private IRestClient restClient;

        public BillingTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Builds a GET of the whole collection. maintenanceMode is always placed in the query,
        /// even when left at its default of false, and the caller's extra parameters are merged in
        /// after it.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every request this class builds has Id 0 and ContinueOnError false. ReturnTypeString
            // holds Type.ToString(), the full name including the namespace, so the response type
            // travels as text.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BillingTypes).ToString(),
                Content = null
            };

            var parameters = new Dictionary<string, object>
            {
                                                                                            {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            // Concat keeps both copies of a repeated key, so ToDictionary throws ArgumentException
            // if queryParameters also contains maintenanceMode. Set that value through the named
            // argument instead. When queryParameters is null, the single default entry is used
            // unchanged.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The base URL is joined directly, with no separator added, and the collection path
            // keeps its trailing slash before the query string.
            request.Uri = restClient.GetBaseUrl()                                + $"ReferenceData/BillingTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BillingTypeSummaries).ToString(),
                Content = null
            };
                        // Summaries take no query parameters, so this path is used as it stands.
                        request.Uri = restClient.GetBaseUrl()                                + $"ReferenceData/BillingTypes/Summary";
            return request;
        }
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BillingType).ToString(),
                Content = null
            };

            var parameters = new Dictionary<string, object>
            {
                                                                                            {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id sits in the path and the query string follows it directly. For example, id 7
            // gives the base URL, then ReferenceData/BillingTypes/7, then the output of
            // BuildQueryStrings.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BillingTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return request;
        }
        /// <summary>
        /// The body goes in Content and is posted to the collection path. The reply type is
        /// recorded as BillingType, the same type as the body.
        /// </summary>
        public Request Create(BillingType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BillingType).ToString(),
                Content = data
            };
                        request.Uri = restClient.GetBaseUrl()                                + $"ReferenceData/BillingTypes/";
            return request;
        }
        public Request Update(int id, BillingType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BillingType).ToString(),
                Content = data
            };
                        request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BillingTypes/{id}";
            return request;
        }
        /// <summary>
        /// The recorded return type is NoResponse, the same type the immediate facades' Delete
        /// calls produce.
        /// </summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.NoResponse).ToString(),
                Content = null
            };
                        request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BillingTypes/{id}";
            return request;
        }
    }

}

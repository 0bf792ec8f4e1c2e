/*
 * Turns create, read, update and delete operations on ReferenceData/Integrations into Request
 * objects for batch submission, without making any network call. Each builder records the verb,
 * the full URI, an optional body and the fully qualified name of the contract type the response
 * should become. The two read builders also assemble a query string from maintenanceMode plus any
 * extra parameters. DependsOnRequests is copied onto the request as given, so a caller can make
 * one request wait for others in the same batch.
 */
using System.Linq;
using Ralnetor.Service.Contract;
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    public class IntegrationsFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl is called on it, to prefix every URI.
        /// </summary>
        private IRestClient restClient;

        public IntegrationsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This request gets all integration data elements that meet request parameters.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false,  DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Id 0 and ContinueOnError false are the fixed starting values for each builder here,
            // and callers may overwrite them afterwards. The return type is named by string, so
            // renaming Integrations would not update it.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Integrations",
            };
            request.Content = null;
;
            // The maintenanceMode entry is added first, defaulting to false. A null argument is
            // still added as an entry.
            var queryStringParameters = new Dictionary<string, object> { 
          {"maintenanceMode", maintenanceMode},

            };

            if (queryParameters != null)
            {
                // If queryParameters repeats the exact key "maintenanceMode", ToDictionary throws
                // an ArgumentException, because duplicate keys are not merged. Other keys are
                // appended after it.
                queryStringParameters = queryStringParameters.Concat(queryParameters).ToDictionary(k => k.Key, v => v.Value);
            }

            // The base URL needs its own trailing slash. The query string is placed straight after
            // "Integrations/".
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Integrations/{QueryStringHelper.BuildQueryStrings(queryStringParameters)}";

            return request;
        }

        /// <summary>
        /// This request gets all integration summary data elements.
        /// </summary>
        public Request GetSummaries( DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.IntegrationSummaries",
            };
            request.Content = null;

            // Takes no parameters other than dependencies; the URI is always the Summary path.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Integrations/Summary";

            return request;
        }

        /// <summary>
        /// This request gets an integration data element.
        /// </summary>
        public Request Get(int id, bool? maintenanceMode = false,  DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Integration",
            };
            request.Content = null;
;
            var queryStringParameters = new Dictionary<string, object> { 
          {"maintenanceMode", maintenanceMode},

            };

            if (queryParameters != null)
            {
                queryStringParameters = queryStringParameters.Concat(queryParameters).ToDictionary(k => k.Key, v => v.Value);
            }

            // With id 3, the URI is base + "ReferenceData/Integrations/3" + the query string built
            // from the merged parameters.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Integrations/{id}{QueryStringHelper.BuildQueryStrings(queryStringParameters)}";

            return request;
        }

        /// <summary>
        /// This request creates an integration data element.
        /// </summary>
        public Request Create(Contract.Integration data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Integration",
            };
            // The given contract object becomes the POST body as is. The URI has no id, so the new
            // element's identity is left to the server.
            request.Content = data;

            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Integrations/";

            return request;
        }

        /// <summary>
        /// This request updates an existing integration data element.
        /// </summary>
        public Request Update(int id, Contract.Integration data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Integration",
            };
            request.Content = data;

            // Unlike Get, this URI carries no query string even though it targets the same id
            // path.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Integrations/{id}";

            return request;
        }

        /// <summary>
        /// This request deletes an integration data element.
        /// </summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // The DELETE request has no body and names NoResponse, so nothing is expected back but
            // the outcome.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
            };
            request.Content = null;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Integrations/{id}";

            return request;
        }
    }
}

/*
 * Describes calls to the portfolio custom element reference-data endpoints as Request objects that
 * are built but not sent, ready to be grouped and ordered by DependsOnRequests. Every method sets
 * Id 0 and ContinueOnError false, picks a verb, sets Content to the entity for POST and PUT and
 * null otherwise, and names the contract type of the reply in ReturnTypeString. URIs are absolute,
 * with restClient.GetBaseUrl() in front of the path. GetAll takes maintenanceMode as bool?, while
 * Get takes it as a string defaulting to "false"; both are stored as object values in the query
 * dictionary.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class PortfolioCustomElementsFacadeBatch 
    {
        /// <summary>
        /// Used only to read the base URL while building URIs.
        /// </summary>
        private IRestClient restClient;

        public PortfolioCustomElementsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The listing request carries filter and maintenanceMode as query entries plus any
        /// caller-supplied ones.
        /// </summary>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PortfolioCustomElements"
            };

            // Nothing is sent in the body of a GET.
            request.Content = null;

            var q = new Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) {
               // Merging goes through ToDictionary, so a caller key that duplicates "filter" or
               // "maintenanceMode" throws ArgumentException instead of replacing the default.
               q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The query string is appended after the trailing slash, so defaults give the base
            // URL, "ReferenceData/PortfolioCustomElements/", then the text built from
            // filter=readwrite and maintenanceMode=false.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PortfolioCustomElements/" + QueryStringHelper.BuildQueryStrings(q);

            return request;
        }
        /// <summary>
        /// The summary path takes no query parameters at all.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PortfolioCustomElementSummaries"
            };

            request.Content = null;

            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PortfolioCustomElements/Summary";

            return request;
        }
        /// <summary>
        /// maintenanceMode is a string here, defaulting to "false", and goes into the query
        /// dictionary exactly as passed, so any text is accepted; GetAll takes bool? instead.
        /// </summary>
        public Request Get(int id, string filter = "readwrite", string maintenanceMode = "false", DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PortfolioCustomElement"
            };

            request.Content = null;

            var q = new Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) {
               q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The built query follows the id directly with no separator added here, as in
            // "ReferenceData/PortfolioCustomElements/3" followed by the query text.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PortfolioCustomElements/{id}{QueryStringHelper.BuildQueryStrings(q)}";

            return request;
        }
        /// <summary>
        /// The new entity goes in Content and the reply is expected to be a PortfolioCustomElement.
        /// </summary>
        public Request Create(PortfolioCustomElement data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PortfolioCustomElement"
            };

            // Stored as given; this method neither serializes nor checks it.
            request.Content = data;

            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PortfolioCustomElements/";

            return request;
        }
        public Request Update(int id, PortfolioCustomElement data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.PortfolioCustomElement"
            };

            request.Content = data;

            // The interpolation has already placed the id, and string.Format without arguments
            // returns that text unchanged for an int.
            request.Uri = restClient.GetBaseUrl() + string.Format($"ReferenceData/PortfolioCustomElements/{id}");

            return request;
        }
        /// <summary>
        /// The delete request has no body, and its ReturnTypeString is NoResponse.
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

            request.Uri = restClient.GetBaseUrl() + string.Format($"ReferenceData/PortfolioCustomElements/{id}");

            return request;
        }
    }
}

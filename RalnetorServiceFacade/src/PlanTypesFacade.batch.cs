/*
 * Builds unsent Request descriptions for the plan-type reference-data endpoints instead of calling
 * them, so a caller can gather several and chain them through DependsOnRequests. All six methods
 * fill the same fields: Id 0, ContinueOnError false, an HTTP verb, a body or null, and a
 * ReturnTypeString that names as text the contract type returned by the matching PlanTypesFacade
 * method. The URI is absolute, made by putting restClient.GetBaseUrl() in front of the relative
 * path, whereas PlanTypesFacade passes only the relative path to AtUrl. Apart from reading that
 * base URL, nothing here talks to the client.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class PlanTypesFacadeBatch 
    {
        /// <summary>
        /// Read only through GetBaseUrl when a URI is built, so a change of base URL on the client
        /// shows up in requests built afterwards.
        /// </summary>
        private IRestClient restClient;

        public PlanTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Lists plan types; filter and maintenanceMode always become query entries, and
        /// queryParameters can add more.
        /// </summary>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanTypes"
            };

            // A GET carries no body, so Content is left null.
            request.Content = null;

            var q = new Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) {
               // Concat keeps both sets of entries and ToDictionary rebuilds them, so a key in
               // queryParameters that repeats "filter" or "maintenanceMode" makes ToDictionary
               // throw ArgumentException rather than override the default; extra parameters must
               // use new keys.
               q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The query text follows the trailing slash of the collection path, giving the base
            // URL, then "ReferenceData/PlanTypes/", then the string built from filter=readwrite
            // and maintenanceMode=false when defaults are used.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PlanTypes/" + QueryStringHelper.BuildQueryStrings(q);

            return request;
        }
        /// <summary>
        /// Takes no filter or query parameters, so the URI is fixed apart from the base URL.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanTypeSummaries"
            };

            request.Content = null;

            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PlanTypes/Summary";

            return request;
        }
        /// <summary>
        /// Uses the same query handling as GetAll, but the id goes into the path.
        /// </summary>
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanType"
            };

            request.Content = null;

            var q = new Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) {
               q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // No separator is inserted between the id and the built query, so Get(7) gives the
            // base URL, then "ReferenceData/PlanTypes/7", then whatever BuildQueryStrings returns.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PlanTypes/{id}{QueryStringHelper.BuildQueryStrings(q)}";

            return request;
        }
        /// <summary>
        /// POSTs to the collection path with data as Content; the reply is expected to be a
        /// PlanType.
        /// </summary>
        public Request Create(PlanType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanType"
            };

            request.Content = data;

            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/PlanTypes/";

            return request;
        }
        public Request Update(int id, PlanType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanType"
            };

            request.Content = data;

            // string.Format gets the already interpolated text and no arguments; an int id renders
            // without braces, so the text passes through unchanged, for example
            // "ReferenceData/PlanTypes/12".
            request.Uri = restClient.GetBaseUrl() + string.Format($"ReferenceData/PlanTypes/{id}");

            return request;
        }
        /// <summary>
        /// Sends no body and expects NoResponse, matching the non-batch Delete.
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

            request.Uri = restClient.GetBaseUrl() + string.Format($"ReferenceData/PlanTypes/{id}");

            return request;
        }
    }
}

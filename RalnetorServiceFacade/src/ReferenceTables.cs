/*
 * Gives read access to ReferenceData/ReferenceTables in two forms. ReferenceTablesFacade runs GET
 * calls through the IRestClient, and ReferenceTablesFacadeBatch builds the same reads as unsent
 * Request objects with absolute URIs. The collection and single-item reads both send
 * maintenanceMode, defaulting to false, plus any caller parameters; the summary read sends none.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class ReferenceTablesFacade {
        private IRestClient restClient;

        public ReferenceTablesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// maintenanceMode is always sent, even when it is left at false, ahead of any caller
        /// parameters.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReferenceTables>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };
            // ToDictionary rejects duplicate keys, so a "maintenanceMode" entry in queryParameters
            // throws an ArgumentException.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);

            var uri = "ReferenceData/ReferenceTables/" + QueryStringHelper.BuildQueryStrings(parameters);


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReferenceTables>();
        }

        /// <summary>
        /// Uses the same query rules as GetAll, with the id in the path: id 3 gives
        /// "ReferenceData/ReferenceTables/3" followed by the query string.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReferenceTable>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);

            var uri = $"ReferenceData/ReferenceTables/{id}" + QueryStringHelper.BuildQueryStrings(parameters);


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReferenceTable>();
        }

        /// <summary>
        /// A fixed Summary path with no parameters.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReferenceTableSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/ReferenceTables/Summary";


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReferenceTableSummaries>();
        }

    }

    /// <summary>
    /// Each method returns a new GET Request with Id 0 and ContinueOnError false, and makes no
    /// network call.
    /// </summary>
    public class ReferenceTablesFacadeBatch {
        private IRestClient restClient;

        public ReferenceTablesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceTables"
            };
            req.Content = null;

            var q = new Dictionary<string, object> {
                { "maintenanceMode", maintenanceMode }
            };


            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // GetBaseUrl() is prefixed with no separator added, which makes the URI absolute where
            // the direct facade's path is relative.
            req.Uri = restClient.GetBaseUrl() + "ReferenceData/ReferenceTables/" +  QueryStringHelper.BuildQueryStrings(q);


            return req;
        }

        /// <summary>
        /// Builds the same URI as the direct Get but wraps it in an unsent Request whose result
        /// type is named "Ralnetor.Service.Contract.ReferenceTable".
        /// </summary>
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceTable"
            };
            req.Content = null;

            var q = new Dictionary<string, object> {
                { "maintenanceMode", maintenanceMode }
            };


            if (queryParameters != null) {
                // A repeated "maintenanceMode" key throws here just as it does in the direct Get.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            req.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ReferenceTables/{id}" +  QueryStringHelper.BuildQueryStrings(q);


            return req;
        }

        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceTableSummaries"
            };
            req.Content = null;



            // Summary requests carry neither a body nor a query string.
            req.Uri = restClient.GetBaseUrl() + "ReferenceData/ReferenceTables/Summary";


            return req;
        }

    }
}

/*
 * Gives read access to ReferenceData/ReferenceColumns in two forms: ReferenceColumnsFacade runs
 * GET calls through the IRestClient, while ReferenceColumnsFacadeBatch only builds Request objects
 * with absolute URIs to be sent later. Unlike the receipt-settings reads, the collection read
 * sends only maintenanceMode, which defaults to false, with no filter key.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class ReferenceColumnsFacade {
        private IRestClient restClient;

        public ReferenceColumnsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// maintenanceMode is always sent, and any caller parameters follow it; a second
        /// "maintenanceMode" key in queryParameters makes ToDictionary throw an ArgumentException.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReferenceColumns>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);

            // The query string is appended directly after the trailing slash of the collection
            // path.
            var uri = "ReferenceData/ReferenceColumns/" + QueryStringHelper.BuildQueryStrings(parameters);


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReferenceColumns>();
        }

        /// <summary>
        /// A fixed Summary path with no query string at all.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReferenceColumnSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/ReferenceColumns/Summary";


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReferenceColumnSummaries>();
        }

    }

    public class ReferenceColumnsFacadeBatch {
        private IRestClient restClient;

        public ReferenceColumnsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Matches the direct GetAll but returns an unsent GET Request with Id 0, ContinueOnError
        /// false and the result type named as a string.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceColumns"
            };
            req.Content = null;

            var q = new Dictionary<string, object> {
                { "maintenanceMode", maintenanceMode }
            };


            if (queryParameters != null) {
                // A duplicate "maintenanceMode" key here throws in the same way as in the direct
                // facade.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The path is appended directly to GetBaseUrl() with no separator, which makes this
            // URI absolute where the direct facade's path is relative.
            req.Uri = restClient.GetBaseUrl() + "ReferenceData/ReferenceColumns/" +  QueryStringHelper.BuildQueryStrings(q);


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
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceColumnSummaries"
            };
            req.Content = null;



            // Summary requests carry neither a body nor a query string.
            req.Uri = restClient.GetBaseUrl() + "ReferenceData/ReferenceColumns/Summary";


            return req;
        }

    }
}

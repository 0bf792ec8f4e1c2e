namespace Ralnetor.Service.Facade
{
    using System.Collections.Generic;
    
    using Ralnetor.Service.Contract;

    /// <summary>
    /// PriceTemplates Batch Request Facade.
    /// </summary>
    /// <remarks>
    /// These methods define the requests to be executed in a batch.
    /// </remarks>
    public class PriceTemplatesFacadeBatch
    {
        /// <summary>
        /// Kept only to read the base URL, which batch URIs embed as absolute addresses; the client
        /// here sends nothing itself.
        /// </summary>
        private IRestClient restClient;

        public PriceTemplatesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a Request that contains collection of PriceTemplate that match zone map id and facility id.
        /// </summary>
        /// <remarks>Use this service to retrieve PriceTemplate.</remarks>
        public Request GetAll(int? zoneMapId = null, int? facilityId = null, DependsOnRequests dependsOnRequests = null)
        {
            // Every batch request starts with Id 0 and ContinueOnError false, so a failure here is
            // not skipped over unless the caller changes the flag.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTemplates"
            };

            // GET requests carry no body; Content stays null.
            request.Content = null;
            // Null ids are still added to the dictionary; how QueryStringHelper treats a null
            // value decides whether the filter is omitted or sent empty.
            var parameters = new Dictionary<string, object> {
                {"zoneMapId", zoneMapId},
                {"facilityId", facilityId},
            };
            // Unlike Get, the base URL is concatenated directly, so GetBaseUrl must already end
            // with a slash.
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTemplates/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }
        /// <summary>
        /// Gets a Request that contains collection of PriceTemplate summary info that match zone map id and facility id.
        /// </summary>
        /// <remarks>Use this service to retrieve PriceTemplate summary information.</remarks>
        public Request GetSummaries(int? zoneMapId = null, int? facilityId = null, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTemplateSummaries"
            };

            request.Content = null;
            var parameters = new Dictionary<string, object> {
                {"zoneMapId", zoneMapId},
                {"facilityId", facilityId},
            };
            // This path has no trailing slash before the query string, unlike the PriceTypes
            // summary path.
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTemplates/Summary" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }
        /// <summary>
        /// Gets a Request that contains a specific priceTemplate.
        /// </summary>
        public Request Get(int priceTemplateId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTemplate"
            };

            request.Content = null;
            // The id goes into the path, so the URI differs only by id from the Update and Delete
            // URIs.
            request.Uri = string.Format("{0}TXN/PriceTemplates/{1}", restClient.GetBaseUrl(), priceTemplateId);

            return request;
        }
        /// <summary>
        /// Creates a Request that contains the newly created PriceTemplate.
        /// </summary>
        /// <remarks>This service creates a new PriceTemplate.</remarks>
        public Request Create(PriceTemplate priceTemplate, DependsOnRequests dependsOnRequests = null)
        {
            // Content is sent as the POST body by whoever runs the batch; the object itself is
            // stored, not a snapshot of it.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTemplate"
            };

            request.Content = priceTemplate;
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTemplates/";

            return request;
        }
        /// <summary>
        /// Creates a Request that contains the updated PriceTemplate.
        /// </summary>
        /// <remarks>This service updates a specific PriceTemplate.</remarks>
        public Request Update(int priceTemplateId, PriceTemplate priceTemplate, DependsOnRequests dependsOnRequests = null)
        {
            // Update uses the same path as Get and Delete; only the HTTP method and body differ.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTemplate"
            };

            request.Content = priceTemplate;
            request.Uri = string.Format("{0}TXN/PriceTemplates/{1}", restClient.GetBaseUrl(), priceTemplateId);

            return request;
        }
        /// <summary>
        /// Creates a Request that contain no content.
        /// </summary>
        /// <remarks>This service deletes a specific PriceTemplate.</remarks>
        public Request Delete(int priceTemplateId, DependsOnRequests dependsOnRequests = null)
        {
            // ReturnTypeString names NoResponse because a delete returns no body to read back.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            request.Content = null;
            request.Uri = string.Format("{0}TXN/PriceTemplates/{1}", restClient.GetBaseUrl(), priceTemplateId);

            return request;
        }
    }
}

namespace Ralnetor.Service.Facade
{
    using System.Collections.Generic;
    
    using Ralnetor.Service.Contract;

    /// <summary>
    /// PriceTypes Batch Request Facade.
    /// </summary>
    /// <remarks>
    /// These methods define the requests to be executed in a batch.
    /// </remarks>
    public class PriceTypesFacadeBatch
    {
        /// <summary>
        /// Only the base URL is read from this client; requests are built, not sent.
        /// </summary>
        private IRestClient restClient;

        public PriceTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a Request that contains a collection of all the PriceType.
        /// </summary>
        /// <remarks>Use this service to retrieve a list of PriceType.</remarks>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null)
        {
            // Id starts at 0 on every request; any numbering within a batch has to be set after
            // this returns.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTypes"
            };

            request.Content = null;
            var parameters = new Dictionary<string, object> {
                {"maintenanceMode", maintenanceMode},
            };
            // Base URL and relative path are joined with no separator, so the base URL needs its
            // trailing slash.
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }
        /// <summary>
        /// Gets a Request that contains a collection of all the PriceType summaries.
        /// </summary>
        /// <remarks>Use this service to retrieve a list of PriceType summaries.</remarks>
        public Request GetSummaries(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTypeSummaries"
            };

            request.Content = null;
            var parameters = new Dictionary<string, object> {
                {"maintenanceMode", maintenanceMode},
            };
            // The trailing slash before the query string matches the direct facade's Summary path,
            // so both forms hit the same route.
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTypes/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }
        /// <summary>
        /// Gets a Request that contains collection of the valid price types.
        /// </summary>
        /// <remarks>Gets all the valid price types based on the given input</remarks>
        public Request GetValidPriceTypes(string performanceIds = "", int? packageId = null, int? modeOfSaleId = null, int? sourceId = null, System.DateTime? orderDateTime = null, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTypeDetails"
            };

            request.Content = null;
            // Same parameters and order as the direct GetValidPriceTypes, so both variants build
            // identical query strings.
            var parameters = new Dictionary<string, object> {
                {"performanceIds", performanceIds},
                {"packageId", packageId},
                {"modeOfSaleId", modeOfSaleId},
                {"sourceId", sourceId},
                {"orderDateTime", orderDateTime},
            };
            // dependsOnRequests is the last parameter so the filter arguments keep the same
            // positions as in the direct facade.
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTypes/Details/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }
        /// <summary>
        /// Gets a Request that contains collection of the valid zones.
        /// </summary>
        /// <remarks>Gets all the valid zones based on the given input</remarks>
        public Request GetValidZones(int? performanceId = null, int? packageId = null, int? priceTypeId = null, System.DateTime? orderDateTime = null, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ZoneSummaries"
            };

            request.Content = null;
            var parameters = new Dictionary<string, object> {
                {"performanceId", performanceId},
                {"packageId", packageId},
                {"priceTypeId", priceTypeId},
                {"orderDateTime", orderDateTime},
            };
            // Each nullable filter is passed through as is, null included.
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTypes/Zones/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }
        /// <summary>
        /// Gets a Request that contains collection of the reasons.
        /// </summary>
        /// <remarks>Gets all the reasons associated with the given input price type</remarks>
        public Request GetReasons(int? priceTypeId = null, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTypeReasonMaps"
            };

            request.Content = null;
            var parameters = new Dictionary<string, object> {
                {"priceTypeId", priceTypeId},
            };
            // Same URI as the direct GetReasons apart from the absolute base URL.
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTypes/Reasons/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }
        /// <summary>
        /// Gets a Request that contains a specific PriceType.
        /// </summary>
        public Request Get(int priceTypeId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceType"
            };

            request.Content = null;
            // The base URL fills the first placeholder, so it must end with a slash for the path
            // to join correctly.
            request.Uri = string.Format("{0}TXN/PriceTypes/{1}", restClient.GetBaseUrl(), priceTypeId);

            return request;
        }
        /// <summary>
        /// Creates a Request that contains the newly created PriceType.
        /// </summary>
        /// <remarks>This service creates a new PriceType.</remarks>
        public Request Create(PriceType priceType, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceType"
            };

            // The PriceType object becomes the request body; changes to it before the batch runs
            // would be sent.
            request.Content = priceType;
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTypes/";

            return request;
        }
        /// <summary>
        /// Creates a Request that contains the updated PriceType.
        /// </summary>
        /// <remarks>This service updates a specific PriceType.</remarks>
        public Request Update(int priceTypeId, PriceType priceType, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceType"
            };

            // The id in the URI and any id inside the body are not checked against each other
            // here.
            request.Content = priceType;
            request.Uri = string.Format("{0}TXN/PriceTypes/{1}", restClient.GetBaseUrl(), priceTypeId);

            return request;
        }
        /// <summary>
        /// Creates a Request that contain no content.
        /// </summary>
        /// <remarks>This service deletes a specific PriceType.</remarks>
        public Request Delete(int priceTypeId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            // DELETE sends no body; only the id in the path identifies the record.
            request.Content = null;
            request.Uri = string.Format("{0}TXN/PriceTypes/{1}", restClient.GetBaseUrl(), priceTypeId);

            return request;
        }
    }
}

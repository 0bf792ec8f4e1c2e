namespace Ralnetor.Service.Facade
{
    using System.Collections.Generic;
    
    using Ralnetor.Service.Contract;

    /// <summary>
    /// PriceTypeUserGroups Batch Request Facade.
    /// </summary>
    /// <remarks>
    /// These methods define the requests to be executed in a batch.
    /// </remarks>
    public class PriceTypeUserGroupsFacadeBatch
    {
        /// <summary>
        /// Used only for its base URL, which prefixes every batch URI.
        /// </summary>
        private IRestClient restClient;

        public PriceTypeUserGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a Request that contains a collection of all the PriceTypeUserGroup.
        /// </summary>
        /// <remarks>Use this service to retrieve a list of PriceTypeUserGroup.</remarks>
        public Request GetAll(string userGroup = "", int? priceTypeId = null, DependsOnRequests dependsOnRequests = null)
        {
            // Request defaults follow the other batch facades: Id 0, no continue on error.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTypeUserGroups"
            };

            request.Content = null;
            // Dictionary order fixes the parameter order in the built query string.
            var parameters = new Dictionary<string, object> {
                {"userGroup", userGroup},
                {"priceTypeId", priceTypeId},
            };
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTypeUserGroups/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }
        /// <summary>
        /// Gets a Request that contains a specific priceTypeUserGroup.
        /// </summary>
        public Request Get(int priceTypeUserGroupId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTypeUserGroup"
            };

            request.Content = null;
            // Absolute URI: base URL first, then the resource path and id.
            request.Uri = string.Format("{0}TXN/PriceTypeUserGroups/{1}", restClient.GetBaseUrl(), priceTypeUserGroupId);

            return request;
        }
        /// <summary>
        /// Creates a Request that contains the newly created PriceTypeUserGroup.
        /// </summary>
        /// <remarks>This service creates a new PriceTypeUserGroup.</remarks>
        public Request Create(PriceTypeUserGroup priceTypeUserGroup, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTypeUserGroup"
            };

            // The object is kept as Content and serialised when the batch is sent.
            request.Content = priceTypeUserGroup;
            request.Uri = restClient.GetBaseUrl() + "TXN/PriceTypeUserGroups/";

            return request;
        }
        /// <summary>
        /// Creates a Request that contains the updated PriceTypeUserGroup.
        /// </summary>
        /// <remarks>This service updates a specific PriceTypeUserGroup.</remarks>
        public Request Update(int priceTypeUserGroupId, PriceTypeUserGroup priceTypeUserGroup, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTypeUserGroup"
            };

            request.Content = priceTypeUserGroup;
            request.Uri = string.Format("{0}TXN/PriceTypeUserGroups/{1}", restClient.GetBaseUrl(), priceTypeUserGroupId);

            return request;
        }
        /// <summary>
        /// Creates a Request that contain no content.
        /// </summary>
        /// <remarks>This service deletes a specific PriceTypeUserGroup.</remarks>
        public Request Delete(int priceTypeUserGroupId, DependsOnRequests dependsOnRequests = null)
        {
            // ReturnTypeString must name a type the batch reader can resolve; NoResponse is used
            // for deletes.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            request.Content = null;
            request.Uri = string.Format("{0}TXN/PriceTypeUserGroups/{1}", restClient.GetBaseUrl(), priceTypeUserGroupId);

            return request;
        }
    }
}

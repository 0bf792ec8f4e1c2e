using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart for sales layouts: each method returns an unsent Request descriptor built
    /// against the client's base URL.
    /// </summary>
    public class SalesLayoutsFacadeBatch
    {
        private IRestClient restClient;

        public SalesLayoutsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets summary level information on all sales layouts that are not configured as package venue maps
        /// </summary>
        /// <param name="primaryOnly">Optional. If true, only sales layouts flagged for primary maps are returned; if false, only sales layouts without the flag are returned; if not provided, all sales layouts are returned.</param>
        /// <returns>No content returned for this request.</returns>
        public Request GetSummaries(bool? primaryOnly = null,
            DependsOnRequests dependsOnRequests = null)
        {
            // Builds a descriptor only; nothing is sent until the batch is submitted, and
            // dependsOnRequests lets the batch order this call after others.
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            // Every descriptor starts with Id 0, so a caller who needs to reference it from
            // another request must assign its own id before submission.
            batchRequest.Id = 0;
            // With ContinueOnError false, a failure of this request is meant to stop the dependent
            // work in the batch.
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            // The return type is named by its full contract type name so the batch response can be
            // deserialized to it; renaming the contract type breaks this string.
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.SalesLayoutSummaries";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("primaryOnly", primaryOnly);
            batchRequest.Content = null;
            // The query string is appended right after the trailing slash of the route; how a null
            // primaryOnly is rendered depends on QueryStringHelper, but null is the value that
            // asks for all layouts.
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/SalesLayouts/Setup/Summary/" + QueryStringHelper.BuildQueryStrings(parameters); 
            return batchRequest;
        }

        /// <summary>
        /// Gets a sales layout
        /// </summary>
        /// <param name="salesLayoutId">The sales layout id</param>
        /// <returns>No content returned for this request.</returns>
        public Request Get(int salesLayoutId,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.SalesLayout";
            batchRequest.Content = null;
            // Unlike GetSummaries, the single layout route has no trailing slash; the id is
            // formatted straight into the path.
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/SalesLayouts/Setup/{salesLayoutId}"; 
            return batchRequest;
        }

        /// <summary>
        /// Gets a sales layout configured for sale (no design-mode interactions included)
        /// </summary>
        /// <param name="salesLayoutId">The sales layout id</param>
        /// <param name="modeOfSaleId">Optional. The mode of sale for which tickets may be sold online.</param>
        /// <param name="orderDateTime">Optional. The orderEntry date/time.</param>
        /// <returns>No content returned for this request.</returns>
        public Request GetForSale(int salesLayoutId,
            int? modeOfSaleId = null,
            DateTime? orderDateTime = null,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.SalesLayout";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("modeOfSaleId", modeOfSaleId);
            parameters.Add("orderDateTime", orderDateTime);
            batchRequest.Content = null;
            // The for-sale route leaves out the Setup segment used by the design routes, and both
            // optional filters travel in the query string.
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/SalesLayouts/{salesLayoutId}" + QueryStringHelper.BuildQueryStrings(parameters); 
            return batchRequest;
        }

        /// <summary>
        /// Create a new sales layout
        /// </summary>
        /// <param name="salesLayout">New sales layout to be created.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Create(SalesLayout salesLayout,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "POST";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.SalesLayout";
            batchRequest.Content = salesLayout;
            // Create posts to the collection root with a trailing slash, while Update and Delete
            // address the layout by id.
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/SalesLayouts/Setup/"; 
            return batchRequest;
        }

        /// <summary>
        /// Update a sales layout
        /// </summary>
        /// <param name="salesLayoutId">The id of the sales layout that you want to update.</param>
        /// <param name="salesLayout">The sales layout to be updated.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Update(int salesLayoutId, SalesLayout salesLayout,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "PUT";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.SalesLayout";
            batchRequest.Content = salesLayout;
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/SalesLayouts/Setup/{salesLayoutId}"; 
            return batchRequest;
        }

        /// <summary>
        /// Delete a sales layout
        /// </summary>
        /// <param name="salesLayoutId">The id of the sales layout that you want to delete.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Delete(int salesLayoutId,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "DELETE";
            // Delete expects no body back, so the return type is NoResponse rather than
            // SalesLayout.
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            batchRequest.Content = null;
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/SalesLayouts/Setup/{salesLayoutId}"; 
            return batchRequest;
        }
    }
}

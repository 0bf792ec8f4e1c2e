using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch form of the web content insertion calls; each method returns an unsent Request with an
    /// absolute URI.
    /// </summary>
    public class InventoryWebContentsFacadeBatch
    {
        private IRestClient restClient;
        
        public InventoryWebContentsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Returns all insertions..
        /// </summary>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <param name="productionElementIds">Returns only insertions with the production element IDs provided.</param>
        /// <param name="contentTypeIds">Returns only insertions with the specified content types.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get all insertions.
        /// 
        /// Query params:
        /// <param name="productionElementIds">Returns only insertions with the production element IDs provided.</param>
        /// <param name="contentTypeIds">Returns only insertions with the specified content types.</param>
        /// 
        /// Output values:
        /// <cref name="InventoryWebContents.InventoryWebContents"/>
        /// </returns> 
        public Request GetAll(string productionElementIds = "" , string contentTypeIds = "", DependsOnRequests dependsOnRequests = null)
        {
            // Id stays 0 and ContinueOnError false, as in every batch step built in these classes.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.InventoryWebContents"};
            
            request.Content = null;
            
             // Both filters go to the helper even when empty.
             Dictionary<string, Object> parameters = new Dictionary<string, object>()
            {
                { "productionElementIds", productionElementIds },
                { "contentTypeIds", contentTypeIds },
            };

            // This keeps the Txn casing of the direct facade, so both forms reach the same route.
            String uri = $"{restClient.GetBaseUrl()}Txn/InventoryWebContents/" + QueryStringHelper.BuildQueryStrings(parameters);

            request.Uri = uri;
            
            return request;
        }

        /// <summary>
        /// Returns summaries of all insertions..
        /// </summary>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <param name="productionElementIds">Returns only insertions with the production element IDs provided.</param>
        /// <param name="contentTypeIds">Returns only insertions with the specified content types.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get summaries of all insertions.
        /// 
        /// Query params:
        /// <param name="productionElementIds">Returns only insertions with the production element IDs provided.</param>
        /// <param name="contentTypeIds">Returns only insertions with the specified content types.</param>
        /// 
        /// Output values:
        /// <cref name="InventoryWebContents.InventoryWebContentSummaries"/>
        /// </returns> 
        public Request GetAllSummaries(string productionElementIds = "" , string contentTypeIds = "", DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.InventoryWebContentSummaries"};
            
            request.Content = null;
            
             Dictionary<string, Object> parameters = new Dictionary<string, object>()
            {
                { "productionElementIds", productionElementIds },
                { "contentTypeIds", contentTypeIds },
            };

            // Summary is joined to the query string with no slash, matching the direct
            // GetAllSummaries.
            String uri = $"{restClient.GetBaseUrl()}Txn/InventoryWebContents/Summary" + QueryStringHelper.BuildQueryStrings(parameters);

            request.Uri = uri;
            
            return request;
        }

        /// <summary>
        /// Returns a specific insertion.
        /// </summary>
        /// <param name="inventoryWebContentId">Inventory web content ID.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get a specific insertion.
        /// 
        /// 
        /// Output values:
        /// <cref name="InventoryWebContents.InventoryWebContent"/>
        /// </returns> 
        public Request Get(int inventoryWebContentId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.InventoryWebContent"};
            
            request.Content = null;
            
            // The ID is placed into the path unchecked.
            request.Uri = $"{restClient.GetBaseUrl()}Txn/InventoryWebContents/{inventoryWebContentId}";
            
            return request;
        }

        /// <summary>
        /// Creates a new insertion
        /// </summary>
        /// <param name="inventoryWebContent">Insertion details.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to create a new insertion.
        /// 
        /// 
        /// Output values:
        /// <cref name="InventoryWebContents.InventoryWebContent"/>
        /// </returns> 
        public Request Create(InventoryWebContent inventoryWebContent, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.InventoryWebContent"};
            
            // The insertion is held by reference until the batch sends it.
            request.Content = inventoryWebContent;
            
            request.Uri = $"{restClient.GetBaseUrl()}Txn/InventoryWebContents/";
            
            return request;
        }

        /// <summary>
        /// Updates an existing insertion.
        /// </summary>
        /// <param name="inventoryWebContentId">Inventory web content ID.</param>
        /// <param name="inventoryWebContent">Insertion details.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to update an existing insertion.
        /// 
        /// 
        /// Output values:
        /// <cref name="InventoryWebContents.InventoryWebContent"/>
        /// </returns> 
        public Request Update(int inventoryWebContentId, InventoryWebContent inventoryWebContent, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.InventoryWebContent"};
            
            request.Content = inventoryWebContent;
            
            // The path ID, not the body, picks the insertion to update.
            request.Uri = $"{restClient.GetBaseUrl()}Txn/InventoryWebContents/{inventoryWebContentId}";
            
            return request;
        }

        /// <summary>
        /// Deletes a given insertion.
        /// </summary>
        /// <param name="inventoryWebContentId">Inventory web content ID.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to delete a given insertion.
        /// 
        /// 
        /// Output values:
        /// <cref name="NoResponse"/>
        /// </returns> 
        public Request Delete(int inventoryWebContentId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"};
            
            request.Content = null;
            
            request.Uri = $"{restClient.GetBaseUrl()}Txn/InventoryWebContents/{inventoryWebContentId}";
            
            return request;
        }
    }
}

using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch form of the inventory contact permission type calls; each method returns an unsent
    /// Request with an absolute URI.
    /// </summary>
    public class InventoryContactPermissionTypesFacadeBatch
    {
        private IRestClient restClient;
        
        public InventoryContactPermissionTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Returns all inventory contact permission types..
        /// </summary>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <param name="productionSeasonIds">Filter on production season IDs.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get all inventory contact permission types.
        /// 
        /// Query params:
        /// <param name="productionSeasonIds">Filter on production season IDs.</param>
        /// 
        /// Output values:
        /// <cref name="InventoryContactPermissionTypes.InventoryContactPermissionTypes"/>
        /// </returns> 
        public Request GetAll(string productionSeasonIds , DependsOnRequests dependsOnRequests = null)
        {
            // Id stays 0 and ContinueOnError false, as in every batch step built in these classes.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.InventoryContactPermissionTypes"};
            
            request.Content = null;
            
             // The ID list goes through as one string with no splitting or checks.
             Dictionary<string, Object> parameters = new Dictionary<string, object>()
            {
                { "productionSeasonIds", productionSeasonIds },
            };

            // The base URL is fixed when the step is built, because batch steps carry absolute
            // URIs.
            String uri = $"{restClient.GetBaseUrl()}TXN/InventoryContactPermissionTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            request.Uri = uri;
            
            return request;
        }

        /// <summary>
        /// Returns a specific inventory contact permission type.
        /// </summary>
        /// <param name="inventoryContactPermissionTypeId">Inventory contact permission type ID.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get a specific inventory contact permission type.
        /// 
        /// 
        /// Output values:
        /// <cref name="InventoryContactPermissionTypes.InventoryContactPermissionType"/>
        /// </returns> 
        public Request Get(int inventoryContactPermissionTypeId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.InventoryContactPermissionType"};
            
            request.Content = null;
            
            // The ID goes into the path unchecked, so 0 or a negative value is sent as given.
            request.Uri = $"{restClient.GetBaseUrl()}TXN/InventoryContactPermissionTypes/{inventoryContactPermissionTypeId}";
            
            return request;
        }

        /// <summary>
        /// Creates a new inventory contact permission type
        /// </summary>
        /// <param name="inventoryContactPermissionType">Inventory contact permission type.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to create a new inventory contact permission type.
        /// 
        /// 
        /// Output values:
        /// <cref name="InventoryContactPermissionTypes.InventoryContactPermissionType"/>
        /// </returns> 
        public Request Create(InventoryContactPermissionType inventoryContactPermissionType, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.InventoryContactPermissionType"};
            
            // The body is kept by reference until the batch runs.
            request.Content = inventoryContactPermissionType;
            
            request.Uri = $"{restClient.GetBaseUrl()}TXN/InventoryContactPermissionTypes/";
            
            return request;
        }

        /// <summary>
        /// Updates an existing inventory contact permission type
        /// </summary>
        /// <param name="inventoryContactPermissionTypeId">Inventory contact permission type ID.</param>
        /// <param name="inventoryContactPermissionType">Inventory contact permission type.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to update an existing inventory contact permission type.
        /// 
        /// 
        /// Output values:
        /// <cref name="InventoryContactPermissionTypes.InventoryContactPermissionType"/>
        /// </returns> 
        public Request Update(int inventoryContactPermissionTypeId, InventoryContactPermissionType inventoryContactPermissionType, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.InventoryContactPermissionType"};
            
            request.Content = inventoryContactPermissionType;
            
            // The record to update is taken from the path ID only.
            request.Uri = $"{restClient.GetBaseUrl()}TXN/InventoryContactPermissionTypes/{inventoryContactPermissionTypeId}";
            
            return request;
        }

        /// <summary>
        /// Deletes inventory contact permission type.
        /// </summary>
        /// <param name="inventoryContactPermissionTypeId">Inventory contact permission type ID.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to delete inventory contact permission type.
        /// 
        /// 
        /// Output values:
        /// <cref name="NoResponse"/>
        /// </returns> 
        public Request Delete(int inventoryContactPermissionTypeId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"};
            
            request.Content = null;
            
            request.Uri = $"{restClient.GetBaseUrl()}TXN/InventoryContactPermissionTypes/{inventoryContactPermissionTypeId}";
            
            return request;
        }
    }
}

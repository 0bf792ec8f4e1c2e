using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade 
{
    /// <summary>
    /// Calls for inventory contact permission types, sent at once through the shared client with
    /// relative paths.
    /// </summary>
    public class InventoryContactPermissionTypesFacade
    {
        private IRestClient restClient;
        
        public InventoryContactPermissionTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Returns all inventory contact permission types.
        /// </summary>
        /// <param name="productionSeasonIds">Filter on production season IDs.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<InventoryContactPermissionTypes>>"/> to get all inventory contact permission types..
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<InventoryContactPermissionTypes>> GetAll(string productionSeasonIds)
        {
               // The IDs are passed as one string, so the caller must format the list; nothing
               // here splits or checks it.
               Dictionary<string, Object> parameters = new Dictionary<string, object>()
                {
                    { "productionSeasonIds", productionSeasonIds },
                };

                // The path ends in a slash before the query string, the same as the other list
                // routes under TXN.
                String uri = $"TXN/InventoryContactPermissionTypes/" + QueryStringHelper.BuildQueryStrings(parameters);


            return await restClient.AtUrl(uri).Get<InventoryContactPermissionTypes>();
        }

        /// <summary>
        /// Returns a specific inventory contact permission type.
        /// </summary>
        /// <param name="inventoryContactPermissionTypeId">Inventory contact permission type ID.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<InventoryContactPermissionType>>"/> to get a specific inventory contact permission type.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<InventoryContactPermissionType>> Get(int inventoryContactPermissionTypeId)
        {
                String uri = $"TXN/InventoryContactPermissionTypes/{inventoryContactPermissionTypeId}";


            return await restClient.AtUrl(uri).Get<InventoryContactPermissionType>();
        }

        /// <summary>
        /// Creates a new inventory contact permission type
        /// </summary>
        /// <param name="inventoryContactPermissionType">Inventory contact permission type.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<InventoryContactPermissionType>>"/> to create a new inventory contact permission type.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<InventoryContactPermissionType>> Create(InventoryContactPermissionType inventoryContactPermissionType)
        {
                String uri = $"TXN/InventoryContactPermissionTypes/";


            // The same type is posted and returned, so the response holds the record as the server
            // stored it.
            return await restClient.AtUrl(uri).Post<InventoryContactPermissionType, InventoryContactPermissionType>(inventoryContactPermissionType);
        }

        /// <summary>
        /// Updates an existing inventory contact permission type
        /// </summary>
        /// <param name="inventoryContactPermissionTypeId">Inventory contact permission type ID.</param>
        /// <param name="inventoryContactPermissionType">Inventory contact permission type.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<InventoryContactPermissionType>>"/> to update an existing inventory contact permission type.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<InventoryContactPermissionType>> Update(int inventoryContactPermissionTypeId, InventoryContactPermissionType inventoryContactPermissionType)
        {
                String uri = $"TXN/InventoryContactPermissionTypes/{inventoryContactPermissionTypeId}";


            // The path ID picks the record to update; an ID in the body does not.
            return await restClient.AtUrl(uri).Put<InventoryContactPermissionType, InventoryContactPermissionType>(inventoryContactPermissionType);
        }

        /// <summary>
        /// Deletes inventory contact permission type.
        /// </summary>
        /// <param name="inventoryContactPermissionTypeId">Inventory contact permission type ID.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<NoResponse>>"/> to delete inventory contact permission type.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<NoResponse>> Delete(int inventoryContactPermissionTypeId)
        {
                String uri = $"TXN/InventoryContactPermissionTypes/{inventoryContactPermissionTypeId}";


            // No response body is expected, so the result is typed as NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}

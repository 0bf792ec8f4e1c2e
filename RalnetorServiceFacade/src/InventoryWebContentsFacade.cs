using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade 
{
    /// <summary>
    /// Calls for web content insertions, sent at once with relative paths on the shared client.
    /// </summary>
    public class InventoryWebContentsFacade
    {
        private IRestClient restClient;
        
        public InventoryWebContentsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Returns all insertions.
        /// </summary>
        /// <param name="productionElementIds">Returns only insertions with the production element IDs provided.</param>
        /// <param name="contentTypeIds">Returns only insertions with the specified content types.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<InventoryWebContents>>"/> to get all insertions..
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<InventoryWebContents>> GetAll(string productionElementIds = "", string contentTypeIds = "")
        {
               // The IDs are one string each, so the caller must format them; nothing here checks
               // them.
               Dictionary<string, Object> parameters = new Dictionary<string, object>()
                {
                    { "productionElementIds", productionElementIds },
                    { "contentTypeIds", contentTypeIds },
                };

                // This route starts with Txn rather than TXN as in the other classes; keep the
                // casing as it is unless the server is known to ignore case.
                String uri = $"Txn/InventoryWebContents/" + QueryStringHelper.BuildQueryStrings(parameters);


            return await restClient.AtUrl(uri).Get<InventoryWebContents>();
        }

        /// <summary>
        /// Returns summaries of all insertions.
        /// </summary>
        /// <param name="productionElementIds">Returns only insertions with the production element IDs provided.</param>
        /// <param name="contentTypeIds">Returns only insertions with the specified content types.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<InventoryWebContentSummaries>>"/> to get summaries of all insertions..
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<InventoryWebContentSummaries>> GetAllSummaries(string productionElementIds = "", string contentTypeIds = "")
        {
               Dictionary<string, Object> parameters = new Dictionary<string, object>()
                {
                    { "productionElementIds", productionElementIds },
                    { "contentTypeIds", contentTypeIds },
                };

                // Summary is joined straight to the query string with no slash between them.
                String uri = $"Txn/InventoryWebContents/Summary" + QueryStringHelper.BuildQueryStrings(parameters);


            return await restClient.AtUrl(uri).Get<InventoryWebContentSummaries>();
        }

        /// <summary>
        /// Returns a specific insertion.
        /// </summary>
        /// <param name="inventoryWebContentId">Inventory web content ID.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<InventoryWebContent>>"/> to get a specific insertion.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<InventoryWebContent>> Get(int inventoryWebContentId)
        {
                // The ID is placed into the path as given.
                String uri = $"Txn/InventoryWebContents/{inventoryWebContentId}";


            return await restClient.AtUrl(uri).Get<InventoryWebContent>();
        }

        /// <summary>
        /// Creates a new insertion
        /// </summary>
        /// <param name="inventoryWebContent">Insertion details.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<InventoryWebContent>>"/> to create a new insertion.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<InventoryWebContent>> Create(InventoryWebContent inventoryWebContent)
        {
                String uri = $"Txn/InventoryWebContents/";


            // The same type is sent and returned, so the result is the insertion as the server
            // stored it.
            return await restClient.AtUrl(uri).Post<InventoryWebContent, InventoryWebContent>(inventoryWebContent);
        }

        /// <summary>
        /// Updates an existing insertion.
        /// </summary>
        /// <param name="inventoryWebContentId">Inventory web content ID.</param>
        /// <param name="inventoryWebContent">Insertion details.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<InventoryWebContent>>"/> to update an existing insertion.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<InventoryWebContent>> Update(int inventoryWebContentId, InventoryWebContent inventoryWebContent)
        {
                String uri = $"Txn/InventoryWebContents/{inventoryWebContentId}";


            // The path ID, not the body, picks which insertion is updated.
            return await restClient.AtUrl(uri).Put<InventoryWebContent, InventoryWebContent>(inventoryWebContent);
        }

        /// <summary>
        /// Deletes a given insertion.
        /// </summary>
        /// <param name="inventoryWebContentId">Inventory web content ID.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<NoResponse>>"/> to delete a given insertion.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<NoResponse>> Delete(int inventoryWebContentId)
        {
                String uri = $"Txn/InventoryWebContents/{inventoryWebContentId}";


            // No body comes back, so the result is typed NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}

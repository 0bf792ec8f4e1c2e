using System;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade 
{
    /// <summary>
    /// Calls for mode of sale categories, sent at once with relative paths; GetAll takes no
    /// filters.
    /// </summary>
    public class ModeOfSaleCategoriesFacade
    {
        private IRestClient restClient;
        
        public ModeOfSaleCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Returns all mode of sale categories.
        /// </summary>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<ModeOfSaleCategories>>"/> to get all mode of sale categories..
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<ModeOfSaleCategories>> GetAll()
        {
                String uri = $"TXN/ModeOfSaleCategories/";


            // The awaited response is returned as received, with no status check here.
            return await restClient.AtUrl(uri).Get<ModeOfSaleCategories>();
        }

        /// <summary>
        /// Returns a specific mode of sale category.
        /// </summary>
        /// <param name="modeOfSaleCategoryId">Mode of sale category ID.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<ModeOfSaleCategory>>"/> to get a specific mode of sale category.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<ModeOfSaleCategory>> Get(int modeOfSaleCategoryId)
        {
                // The ID is placed into the path as given, so only the server can reject a bad
                // value.
                String uri = $"TXN/ModeOfSaleCategories/{modeOfSaleCategoryId}";


            return await restClient.AtUrl(uri).Get<ModeOfSaleCategory>();
        }

        /// <summary>
        /// Creates a new mode of sale category.
        /// </summary>
        /// <param name="modeOfSaleCategory">Mode of sale category details.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<ModeOfSaleCategory>>"/> to create a new mode of sale category.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<ModeOfSaleCategory>> Create(ModeOfSaleCategory modeOfSaleCategory)
        {
                String uri = $"TXN/ModeOfSaleCategories/";


            // The same type is posted and returned, so the result is the category as the server
            // stored it.
            return await restClient.AtUrl(uri).Post<ModeOfSaleCategory, ModeOfSaleCategory>(modeOfSaleCategory);
        }

        /// <summary>
        /// Updates mode of sale category.
        /// </summary>
        /// <param name="modeOfSaleCategoryId">Mode of sale category ID.</param>
        /// <param name="modeOfSaleCategory">Mode of sale category details.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<ModeOfSaleCategory>>"/> to update mode of sale category.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<ModeOfSaleCategory>> Update(int modeOfSaleCategoryId, ModeOfSaleCategory modeOfSaleCategory)
        {
                String uri = $"TXN/ModeOfSaleCategories/{modeOfSaleCategoryId}";


            // The path ID, not the body, picks the category to update.
            return await restClient.AtUrl(uri).Put<ModeOfSaleCategory, ModeOfSaleCategory>(modeOfSaleCategory);
        }

        /// <summary>
        /// Deletes mode of sale category.
        /// </summary>
        /// <param name="modeOfSaleCategoryId">Mode of sale category ID.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<NoResponse>>"/> to delete mode of sale category.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<NoResponse>> Delete(int modeOfSaleCategoryId)
        {
                String uri = $"TXN/ModeOfSaleCategories/{modeOfSaleCategoryId}";


            // Delete returns NoResponse because no body is expected.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}

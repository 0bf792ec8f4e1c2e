using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

#nullable enable
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the list category endpoints immediately using relative paths, which the rest client
    /// resolves against its base address.
    /// </summary>
    public class ListCategoriesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Manage ListCategories
        /// </summary>
        /// <param name="restClient">An instance of IRestClient to issue requests to </param>
        public ListCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Retrieves a collection of list categories
        /// </summary>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public async Task<RestResponse<ListCategories>> GetAll(bool? maintenanceMode = false, Dictionary<string, dynamic>? queryParameters = null)
        {
            // The query key comes from nameof, so renaming the parameter changes the name sent on
            // the wire.
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                { nameof(maintenanceMode), maintenanceMode }
            };
            if (queryParameters != null)
            {
              // ToDictionary throws ArgumentException if queryParameters repeats
              // "maintenanceMode". Callers must change that value through the parameter.
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            var uri = $"ReferenceData/ListCategories/" + QueryStringHelper.BuildQueryStrings(allQueryParams); //REST endpoint
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ListCategories>();
        }

        /// <summary>
        /// Return list category summaries from TR_LIST_CATEGORY_REF table.
        /// </summary>
        public async Task<RestResponse<ListCategorySummaries>> GetSummaries()
        {
            // The Summary endpoint takes no parameters at all.
            var uri = $"ReferenceData/ListCategories/Summary"; //REST endpoint
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ListCategorySummaries>();
        }

        /// <summary>
        /// Returns a list category.  
        /// If a maintenance mode parameter is present it will permit a writable instance to support password changes etc.
        /// </summary>
        /// <param name="id">The unique id for the List Category to load</param>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public async Task<RestResponse<ListCategory>> Get(int id, bool? maintenanceMode = false, Dictionary<string, dynamic>? queryParameters = null)
        {
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                { nameof(maintenanceMode), maintenanceMode }
            };
            if (queryParameters != null)
            {
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            // For example, id 12 gives ReferenceData/ListCategories/12 followed by the
            // maintenanceMode query string.
            var uri = $"ReferenceData/ListCategories/{id}" + QueryStringHelper.BuildQueryStrings(allQueryParams); //REST endpoint
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ListCategory>();
        }
        /// <summary>
        /// Create a list category
        /// </summary>
        public async Task<RestResponse<ListCategory>> Create(ListCategory data)
        {
            var uri = $"ReferenceData/ListCategories/" ; //REST endpoint
            // The same contract type serves as both the request body and the response type.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ListCategory, Ralnetor.Service.Contract.ListCategory>(data);
        }
        /// <summary>
        /// Update the specified list category
        /// </summary>
        public async Task<RestResponse<ListCategory>> Update(int id,ListCategory data)
        {
            var uri = $"ReferenceData/ListCategories/{id}" ; //REST endpoint
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ListCategory, Ralnetor.Service.Contract.ListCategory>(data);
        }
        /// <summary>
        /// Deleted the specified list category entry
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/ListCategories/{id}" ; //REST endpoint
            // Delete returns RestResponse of NoResponse, so there is no body to read.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}

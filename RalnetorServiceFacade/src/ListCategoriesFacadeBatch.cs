using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

#nullable enable
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds list category Request objects for a later batch with absolute URIs, and sends nothing
    /// itself.
    /// </summary>
    public class ListCategoriesFacadeBatch
    {
        private IRestClient restClient;

        /// <summary>
        /// Manage ListCategories
        /// </summary>
        /// <param name="restClient">An instance of IRestClient to issue requests to </param>
        public ListCategoriesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Retrieves a collection of list categories
        /// </summary>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests? dependsOnRequests = null, Dictionary<string, dynamic>? queryParameters = null)
        {
            // dependsOnRequests is passed through unchanged so the batch can chain this request
            // after others.
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            // Only Create and Update set a body. Content is null here.
            returnValue.Content = (dynamic?)null;
            // The literal key must stay "maintenanceMode" so it matches the nameof key used by the
            // direct facade.
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                {"maintenanceMode", maintenanceMode},
            };
            if (queryParameters != null)
            {
              // A duplicate "maintenanceMode" key in queryParameters makes ToDictionary throw
              // ArgumentException.
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            returnValue.HttpMethod = "GET";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/ListCategories/" + QueryStringHelper.BuildQueryStrings(allQueryParams);
            // The batch reads this request's response as the type named here, so keep it in step
            // with the endpoint.
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.ListCategories";
            return returnValue;
        }
        /// <summary>
        /// Return list category summaries from TR_LIST_CATEGORY_REF table.
        /// </summary>
        public Request GetSummaries(DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)null;
            returnValue.HttpMethod = "GET";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/ListCategories/Summary" ;
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.ListCategorySummaries";
            return returnValue;
        }
        /// <summary>
        /// Returns a list category.  
        /// If a maintenance mode parameter is present it will permit a writable instance to support password changes etc.
        /// </summary>
        /// <param name="id">The unique id for the List Category to load</param>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests? dependsOnRequests = null, Dictionary<string, dynamic>? queryParameters = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)null;
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                {"maintenanceMode", maintenanceMode},
            };
            if (queryParameters != null)
            {
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            returnValue.HttpMethod = "GET";
            // For example, id 12 gives the base URL followed by ReferenceData/ListCategories/12
            // and the query string.
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/ListCategories/{id}" + QueryStringHelper.BuildQueryStrings(allQueryParams);
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.ListCategory";
            return returnValue;
        }
        /// <summary>
        /// Create a list category
        /// </summary>
        public Request Create(ListCategory data, DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            // The ListCategory object becomes the body and is serialized when the batch is sent.
            returnValue.Content = (dynamic?)data;
            returnValue.HttpMethod = "POST";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/ListCategories/" ;
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.ListCategory";
            return returnValue;
        }
        /// <summary>
        /// Update the specified list category
        /// </summary>
        public Request Update(int id,ListCategory data, DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)data;
            returnValue.HttpMethod = "PUT";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/ListCategories/{id}" ;
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.ListCategory";
            return returnValue;
        }
        /// <summary>
        /// Deleted the specified list category entry
        /// </summary>
        public Request Delete(int id, DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)null;
            returnValue.HttpMethod = "DELETE";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/ListCategories/{id}" ;
            // NoResponse tells the batch not to expect content from the delete.
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            return returnValue;
        }
    }
}

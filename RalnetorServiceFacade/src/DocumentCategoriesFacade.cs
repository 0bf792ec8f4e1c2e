/*
 * Wraps ReferenceData/DocumentCategories in awaitable typed calls over the injected IRestClient.
 * GetAll and Get send two default query values, filter and maintenanceMode, merged with any caller
 * parameters before QueryStringHelper.BuildQueryStrings renders them. GetSummaries, Create, Update
 * and Delete send no query string. Each method passes its relative path to AtUrl and returns the
 * awaited RestResponse without inspecting it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class DocumentCategoriesFacade
    {
        private IRestClient restClient;
        										
        public DocumentCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// The filter parameter defaults to "readwrite" and is passed through as given, with no
        /// check on its value.
        /// </summary>
        public async Task<RestResponse<DocumentCategories>> GetAll(string filter = "readwrite",bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            var parameters = new Dictionary<string, object> {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
            // Both filter and maintenanceMode are reserved keys. A caller entry with either name
            // duplicates a default, and ToDictionary throws ArgumentException.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = $"ReferenceData/DocumentCategories/{QueryStringHelper.BuildQueryStrings(parameters)}";
            
            return await restClient
                .AtUrl(uri)
                .Get<DocumentCategories>();
        }

				
        public async Task<RestResponse<DocumentCategorySummaries>> GetSummaries()
        {
            									            var uri = "ReferenceData/DocumentCategories/Summary";
            return await restClient
                .AtUrl(uri)
                .Get<DocumentCategorySummaries>();
        }

				        public async Task<RestResponse<DocumentCategory>> Get(int id,string filter = "readwrite",bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // With id 3 and no extra parameters, the path is ReferenceData/DocumentCategories/3
            // followed by whatever BuildQueryStrings returns for filter and maintenanceMode.
            var uri = $"ReferenceData/DocumentCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            
            return await restClient
                .AtUrl(uri)
                .Get<DocumentCategory>();
        }

				        public async Task<RestResponse<DocumentCategory>> Create(DocumentCategory data)
        {
            var uri = $"ReferenceData/DocumentCategories/";
            
            return await restClient
                .AtUrl(uri)
                .Post<DocumentCategory, DocumentCategory>(data);
        }

				
        /// <summary>
        /// The path id comes only from the argument. Nothing here reads data to build the path.
        /// </summary>
        public async Task<RestResponse<DocumentCategory>> Update(int id, DocumentCategory data)
        {
            var uri = $"ReferenceData/DocumentCategories/{id}";
            
            return await restClient
                .AtUrl(uri)
                .Put<DocumentCategory, DocumentCategory>(data);
        }

				
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/DocumentCategories/{id}";
            
            return await restClient
                .AtUrl(uri)
                .Delete();
        }

			}
}

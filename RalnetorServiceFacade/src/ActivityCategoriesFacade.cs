using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends Activity Category calls straight away; paths are relative and AtUrl resolves them
    /// against the client's base URL.
    /// </summary>
    public class ActivityCategoriesFacade
    {
        private IRestClient restClient;

        public ActivityCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve all Activity Categories 
        /// </remarks> 
        /// <param name="maintenanceMode">Only used by Ralnetor Configuration Manager</param>
        /// <param name="queryParameters">Query string parameters for call</param>
        public async Task<RestResponse<ActivityCategories>> GetAll(bool? maintenanceMode = false, Dictionary<String, Object> queryParameters = null)
        {
            var queries = new Dictionary<String, Object>{
                { "maintenanceMode", maintenanceMode },
            };
            // If queryParameters contains "maintenanceMode" again, ToDictionary throws
            // ArgumentException; caller keys can add to the built-in query but never replace it.
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // Nothing is put between the trailing slash and the query string, so the helper output
            // must be empty or start with its own separator.
            var uri = $"ReferenceData/ActivityCategories/{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return await restClient.AtUrl(uri).Get<ActivityCategories>();
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve summaries of all Activity Categories 
        /// </remarks> 
        public async Task<RestResponse<ActivityCategorySummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/ActivityCategories/Summary";
            // Summary takes no parameters, so maintenanceMode is never sent on this call.
            return await restClient.AtUrl(uri).Get<ActivityCategorySummaries>();
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve an Activity Category 
        /// </remarks> 
        /// <param name="id">Id of Activity Category to retrieve</param>
        /// <param name="maintenanceMode">Only used by Ralnetor Configuration Manager</param>
        /// <param name="queryParameters">Query string parameters for call</param>
        public async Task<RestResponse<ActivityCategory>> Get(int id, bool? maintenanceMode = false, Dictionary<String, Object> queryParameters = null)
        {
            var queries = new Dictionary<String, Object>{
                { "maintenanceMode", maintenanceMode },
            };
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // The id is added right before the query string, for example id 12 gives
            // "ReferenceData/ActivityCategories/12" plus the query string.
            var uri = $"ReferenceData/ActivityCategories/{id}{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return await restClient.AtUrl(uri).Get<ActivityCategory>();
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables saving an Activity Category to Ralnetor 
        /// </remarks> 
        /// <param name="data">Activity Category data</param>
        public async Task<RestResponse<ActivityCategory>> Create(ActivityCategory data)
        {
            var uri = $"ReferenceData/ActivityCategories/";
            // Post sends and returns ActivityCategory, so the reply is read back as an entity of
            // the same type.
            return await restClient.AtUrl(uri).Post<ActivityCategory, ActivityCategory>(data);
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables updating an Activity Category in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Activity Category to update</param>
        /// <param name="data">Activity Category data</param>
        public async Task<RestResponse<ActivityCategory>> Update(int id, ActivityCategory data)
        {
            var uri = $"ReferenceData/ActivityCategories/{id}";
            return await restClient.AtUrl(uri).Put<ActivityCategory, ActivityCategory>(data);
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables deleting an Activity Category in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Activity Category to delete</param>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/ActivityCategories/{id}";
            // Delete returns NoResponse, so the caller gets only the response status and no
            // entity.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends Activity Type calls straight away; unlike the other reference types, its reads also
    /// send a permission filter.
    /// </summary>
    public class ActivityTypesFacade
    {
        private IRestClient restClient;

        public ActivityTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Returns information on all activity types. 
        /// </remarks> 
        /// <param name="filter">An option to filter the results by permission (readonly, readwrite)</param>
        /// <param name="maintenanceMode">Only used by Ralnetor Configuration Manager</param>
        /// <param name="queryParameters">Query string parameters for call</param>
        public async Task<RestResponse<ActivityTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<String, Object> queryParameters = null)
        {
            // filter defaults to "readwrite", so callers who want read-only types must pass the
            // other value themselves; a null filter is handed to the query string helper
            // unchanged.
            var queries = new Dictionary<String, Object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };
            // ToDictionary throws ArgumentException if queryParameters repeats "filter" or
            // "maintenanceMode", so neither built-in value can be replaced that way.
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // The query string follows the trailing slash with no separator added, so the helper
            // output must be empty or begin with one.
            var uri = $"ReferenceData/ActivityTypes/{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return await restClient.AtUrl(uri).Get<ActivityTypes>();
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Returns summaries information on all activity types. 
        /// </remarks> 
        public async Task<RestResponse<ActivityTypeSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/ActivityTypes/Summary";
            // Summaries send neither the filter nor maintenanceMode, so no permission filtering is
            // asked for on this call.
            return await restClient.AtUrl(uri).Get<ActivityTypeSummaries>();
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Returns information on one activity type. 
        /// </remarks> 
        /// <param name="id">Id of the activity type to retrieve.</param>
        /// <param name="filter">An option to filter the results by permission (readonly, readwrite)</param>
        /// <param name="maintenanceMode">Only used by Ralnetor Configuration Manager</param>
        /// <param name="queryParameters">Query string parameters for call</param>
        public async Task<RestResponse<ActivityType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<String, Object> queryParameters = null)
        {
            var queries = new Dictionary<String, Object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // The id is added directly before the query, for example id 9 gives
            // "ReferenceData/ActivityTypes/9" followed by the filter and maintenanceMode
            // parameters.
            var uri = $"ReferenceData/ActivityTypes/{id}{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return await restClient.AtUrl(uri).Get<ActivityType>();
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables saving an Activity Type to Ralnetor 
        /// </remarks> 
        /// <param name="data">Activity Type data</param>
        public async Task<RestResponse<ActivityType>> Create(ActivityType data)
        {
            var uri = $"ReferenceData/ActivityTypes/";
            // The body and the response share the ActivityType type, so the server's reply is read
            // back as an ActivityType.
            return await restClient.AtUrl(uri).Post<ActivityType, ActivityType>(data);
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables updating an Activity Type in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Activity Type to update</param>
        /// <param name="data">Activity Type data</param>
        public async Task<RestResponse<ActivityType>> Update(int id, ActivityType data)
        {
            var uri = $"ReferenceData/ActivityTypes/{id}";
            return await restClient.AtUrl(uri).Put<ActivityType, ActivityType>(data);
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables deleting an Activity Type in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Activity Type to delete</param>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/ActivityTypes/{id}";
            // Delete returns NoResponse, so the caller gets no entity back.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends Action Type calls straight away through the rest client, which adds the base URL to
    /// the relative path given to AtUrl.
    /// </summary>
    public class ActionTypesFacade
    {
        private IRestClient restClient;

        public ActionTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve all Action Types 
        /// </remarks> 
        /// <param name="maintenanceMode">Only used by Ralnetor Configuration Manager</param>
        /// <param name="queryParameters">Query string parameters for call</param>
        public async Task<RestResponse<ActionTypes>> GetAll(bool? maintenanceMode = false, Dictionary<String, Object> queryParameters = null)
        {
            var queries = new Dictionary<String, Object>{
                { "maintenanceMode", maintenanceMode },
            };
            // ToDictionary throws ArgumentException if queryParameters repeats "maintenanceMode",
            // so extra parameters can add keys but never replace the built-in one.
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // The query string follows the trailing slash with no separator added, so it must be
            // empty or start with its own separator.
            var uri = $"ReferenceData/ActionTypes/{QueryStringHelper.BuildQueryStrings(allQueries)}";
            // The result is awaited and returned as a RestResponse; this method adds no handling
            // for error responses.
            return await restClient.AtUrl(uri).Get<ActionTypes>();
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve summaries of all Action Types 
        /// </remarks> 
        public async Task<RestResponse<ActionTypeSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/ActionTypes/Summary";
            // Summary sends no maintenanceMode or other query parameters.
            return await restClient.AtUrl(uri).Get<ActionTypeSummaries>();
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Retrieve an Action Type 
        /// </remarks> 
        /// <param name="id">Id of Action Type to retrieve</param>
        /// <param name="maintenanceMode">Only used by Ralnetor Configuration Manager</param>
        /// <param name="queryParameters">Query string parameters for call</param>
        public async Task<RestResponse<ActionType>> Get(int id, bool? maintenanceMode = false, Dictionary<String, Object> queryParameters = null)
        {
            var queries = new Dictionary<String, Object>{
                { "maintenanceMode", maintenanceMode },
            };
            var allQueries = queryParameters != null ? queries.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value) : queries;
            // The id comes right before the query string with no slash, for example id 7 gives
            // "ReferenceData/ActionTypes/7" plus the query string.
            var uri = $"ReferenceData/ActionTypes/{id}{QueryStringHelper.BuildQueryStrings(allQueries)}";
            return await restClient.AtUrl(uri).Get<ActionType>();
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables saving an Action Type to Ralnetor 
        /// </remarks> 
        /// <param name="data">Action Type data</param>
        public async Task<RestResponse<ActionType>> Create(ActionType data)
        {
            var uri = $"ReferenceData/ActionTypes/";
            // The same type is used for the request body and the response, so the server's reply
            // is read back as an ActionType.
            return await restClient.AtUrl(uri).Post<ActionType, ActionType>(data);
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables updating an Action Type in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Action Type to update</param>
        /// <param name="data">Action Type data</param>
        public async Task<RestResponse<ActionType>> Update(int id, ActionType data)
        {
            var uri = $"ReferenceData/ActionTypes/{id}";
            return await restClient.AtUrl(uri).Put<ActionType, ActionType>(data);
        }

        /// <summary> 
        /// 
        /// </summary> 
        /// <remarks> 
        /// Enables deleting an Action Type in Ralnetor 
        /// </remarks> 
        /// <param name="id">Id of Action Type to delete</param>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/ActionTypes/{id}";
            // Delete is called without a type argument and returns NoResponse, so the caller gets
            // no entity back.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}

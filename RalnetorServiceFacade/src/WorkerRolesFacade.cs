using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends worker role requests immediately; paths are relative and resolved by the rest client
    /// against its base URL.
    /// </summary>
    public class WorkerRolesFacade
    {
        private IRestClient restClient;

        public WorkerRolesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
		/// <summary>
		/// Returns all worker role codes. Use of the filter parameter
		/// allows the user to specify criteria used to filter the worker roles. 
		/// The Maintenance Mode parameter specifies whether or not maintenance mode checking should be performed. If this
		/// parameter is true, the code will check for an active maintenance mode rule and return an error message if
		/// necessary. If this parameter is false, the code will bypass the maintenance mode checking and return
		/// the requested data, regardless of whether an active maintenance mode rule  exists. Specify a value of true for
		/// most API calls.
		/// </summary>
		///<param name="filter">filter.</param>
		///<param name="maintenanceMode">maintenanceMode.</param>
		///<param name="queryParameters">Additional Query Parameters.</param>
		public async Task<RestResponse<WorkerRoles>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // Both defaults are always included, so a caller cannot omit filter or maintenanceMode
            // from the query, only change their values.
            var parameters = new Dictionary<string, object>()
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            // A caller key equal to "filter" or "maintenanceMode" makes ToDictionary throw
            // ArgumentException instead of overriding.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            string uri = "ReferenceData/WorkerRoles/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await this.restClient.AtUrl(uri).Get<WorkerRoles>();
        }

		/// <summary>
		/// Returns a list of all existing worker role codes, but does not return the Codelist description nor any of the other standard Codelist columns. Used to validate that a given code is valid when a Codelist is employed by the UI. 
		/// </summary>
		public async Task<RestResponse<WorkerRoleSummaries>> GetSummaries()
        {
            string uri = "ReferenceData/WorkerRoles/Summary";

            return await this.restClient.AtUrl(uri).Get<WorkerRoleSummaries>();
        }

		/// <summary>
		/// Returns the matching worker role codes. Use of the filter parameter
		/// allows the user to specify criteria used to filter the worker roles. 
		/// The Maintenance Mode parameter specifies whether or not maintenance mode checking should be performed. If this
		/// parameter is true, the code will check for an active maintenance mode rule and return an error message if
		/// necessary. If this parameter is false, the code will bypass the maintenance mode checking and return
		/// the requested data, regardless of whether an active maintenance mode rule  exists. Specify a value of true for
		/// most API calls.
		/// </summary>
		///<param name="id">id.</param>
		///<param name="filter">filter.</param>
		///<param name="maintenanceMode">maintenanceMode.</param>
		///<param name="queryParameters">Additional Query Parameters.</param>
		public async Task<RestResponse<WorkerRole>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id goes directly before the query string, e.g. id 7 gives
            // "ReferenceData/WorkerRoles/7?..." depending on the helper's output.
            string uri = $"ReferenceData/WorkerRoles/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await this.restClient.AtUrl(uri).Get<WorkerRole>();
        }

		/// <summary>
		/// Creates a worker role code.
		/// </summary>
		///<param name="data">The worker role code.</param>
		public async Task<RestResponse<WorkerRole>> Create(WorkerRole data)
        {
            string uri = "ReferenceData/WorkerRoles/";

            // The same WorkerRole type is used for the body and the response, so the server's
            // returned record replaces nothing in the caller's object.
            return await this.restClient.AtUrl(uri).Post<WorkerRole, WorkerRole>(data);
        }

		/// <summary>
		/// Updates the matching worker role code if it exists. 
		/// </summary>
		///<param name="id">id.</param>
		///<param name="data">Object to update with.</param>
		public async Task<RestResponse<WorkerRole>> Update(int id, WorkerRole data)
        {
            string uri = $"ReferenceData/WorkerRoles/{id}";

            // The id in the path selects the record; any id held inside data is sent as is and not
            // compared with it here.
            return await this.restClient.AtUrl(uri).Put<WorkerRole, WorkerRole>(data);
        }

		/// <summary>
		/// Deletes a worker role code.
		/// </summary>
		///<param name="id">id.</param>
		public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/WorkerRoles/{id}";

            return await this.restClient.AtUrl(uri).Delete();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends worker type requests immediately through the rest client using relative paths.
    /// </summary>
    public class WorkerTypesFacade
    {
        private IRestClient restClient;

        public WorkerTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
		/// <summary>
		/// Returns all worker type codes. Use of the filter parameter
		/// allows the user to specify criteria used to filter the worker types. 
		/// The Maintenance Mode parameter specifies whether or not maintenance mode checking should be performed. If this
		/// parameter is true, the code will check for an active maintenance mode rule and return an error message if
		/// necessary. If this parameter is false, the code will bypass the maintenance mode checking and return
		/// the requested data, regardless of whether an active maintenance mode rule  exists. Specify a value of true for
		/// most API calls.
		/// </summary>
		///<param name="filter">filter.</param>
		///<param name="maintenanceMode">maintenanceMode.</param>
		///<param name="queryParameters">Additional Query Parameters.</param>
		public async Task<RestResponse<WorkerTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // Filter defaults to "readwrite" and maintenanceMode to false; a null maintenanceMode
            // is still passed to the helper as a key.
            var parameters = new Dictionary<string, object>()
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            // ToDictionary throws ArgumentException when queryParameters repeats a default key, so
            // extras cannot override defaults.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            string uri = "ReferenceData/WorkerTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await this.restClient.AtUrl(uri).Get<WorkerTypes>();
        }

		/// <summary>
		/// Returns a list of all existing worker type codes, but does not return the Codelist description nor any of the other standard Codelist columns. Used to validate that a given code is valid when a Codelist is employed by the UI. 
		/// </summary>
		public async Task<RestResponse<WorkerTypeSummaries>> GetSummaries()
        {
            string uri = "ReferenceData/WorkerTypes/Summary";

            return await this.restClient.AtUrl(uri).Get<WorkerTypeSummaries>();
        }

		/// <summary>
		/// Returns the matching worker type codes. Use of the filter parameter
		/// allows the user to specify criteria used to filter the worker types. 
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
		public async Task<RestResponse<WorkerType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The int id is placed in the path ahead of the query, e.g. 12 gives
            // "ReferenceData/WorkerTypes/12?...".
            string uri = $"ReferenceData/WorkerTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await this.restClient.AtUrl(uri).Get<WorkerType>();
        }

		/// <summary>
		/// Creates a worker type code.
		/// </summary>
		///<param name="data">The worker type code.</param>
		public async Task<RestResponse<WorkerType>> Create(WorkerType data)
        {
            // The trailing slash matches the list path, so creating posts to the collection URI.
            string uri = "ReferenceData/WorkerTypes/";

            return await this.restClient.AtUrl(uri).Post<WorkerType, WorkerType>(data);
        }

		/// <summary>
		/// Updates the matching worker type code if it exists. 
		/// </summary>
		///<param name="id">id.</param>
		///<param name="data">Object to update with.</param>
		public async Task<RestResponse<WorkerType>> Update(int id, WorkerType data)
        {
            string uri = $"ReferenceData/WorkerTypes/{id}";

            // The path id picks the record to update; data is sent whole as the request body.
            return await this.restClient.AtUrl(uri).Put<WorkerType, WorkerType>(data);
        }

		/// <summary>
		/// Deletes a worker type code.
		/// </summary>
		///<param name="id">id.</param>
		public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/WorkerTypes/{id}";

            return await this.restClient.AtUrl(uri).Delete();
        }
    }
}

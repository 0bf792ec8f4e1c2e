using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the MachineSettings endpoints directly and awaits each response, unlike the batch
    /// variant, which only builds requests.
    /// </summary>
    public class MachineSettingsFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="MachineSettingsFacade" /> class.
        /// </summary>
        /// <param name="restClient">The rest client.</param>
        public MachineSettingsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of Machine Settings records
        /// </summary>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MachineSettings>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // Machine settings send no "filter" parameter, only "maintenanceMode", which is always
            // included.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            // A repeated "maintenanceMode" key in queryParameters makes ToDictionary throw
            // ArgumentException.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The path is relative. AtUrl receives it without the base URL, and the query string
            // follows the trailing slash.
            string uri = $"ReferenceData/MachineSettings/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<MachineSettings>();
        }

        /// <summary>
        /// Gets a list of MachineSetting summaries.
        /// </summary>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MachineSettingSummaries>> GetSummaries()
        {
            // Takes no query parameters, so the summary path is fixed.
            string uri = $"ReferenceData/MachineSettings/Summary";
            return await restClient.AtUrl(uri).Get<MachineSettingSummaries>();
        }

        /// <summary>
        /// Gets a specified Machine Setting
        /// </summary>
        /// <param name="id">Machine Setting Ralnetor Id</param>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MachineSetting>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string goes directly after the id with no separating slash.
            string uri = $"ReferenceData/MachineSettings/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<MachineSetting>();
        }

        /// <summary>
        /// Creates a MachineSetting
        /// </summary>
        /// <param name="data">MachineSetting</param>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MachineSetting>> Create(MachineSetting data)
        {
            string uri = $"ReferenceData/MachineSettings/";
            return await restClient.AtUrl(uri).Post<MachineSetting, MachineSetting>(data);
        }

        /// <summary>
        /// Update a MachineSetting
        /// </summary>
        /// <param name="id">The MachineSetting identifier.</param>
        /// <param name="data">MachineSetting</param>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MachineSetting>> Update(int id, MachineSetting data)
        {
            string uri = $"ReferenceData/MachineSettings/{id}";
            // The record updated is the one named by id in the path. Any identifier inside data
            // does not choose the target.
            return await restClient.AtUrl(uri).Put<MachineSetting, MachineSetting>(data);
        }

        /// <summary>
        /// Removes the MachineSetting
        /// </summary>
        /// <param name="id">MachineSetting Ralnetor Id</param>
        /// <returns>NoResponse object</returns>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/MachineSettings/{id}";
            // Delete yields RestResponse<NoResponse>, so there is no entity to read back.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}

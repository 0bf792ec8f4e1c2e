using System;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Read-only direct access to service resources; this facade offers no create, update or
    /// delete.
    /// </summary>
    public class ServiceResourcesFacade
    {
        private IRestClient restClient;
        
        public ServiceResourcesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }


        /// <summary>
        /// Get all service resources
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<ServiceResources>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };
            // Passing "maintenanceMode" again in queryParameters throws, because duplicate keys
            // are rejected.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = "ReferenceData/ServiceResources/" + QueryStringHelper.BuildQueryStrings(parameters);
            // The client resolves the relative "ReferenceData/..." path against its own base URL.
            return await this.restClient.AtUrl(uri).Get<ServiceResources>();
        }


        /// <summary>
        /// Get all service resources summaries
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<ServiceResourceSummaries>> GetSummaries()
        {

            var uri = "ReferenceData/ServiceResources/Summary";
            // Summary takes no parameters, so its URI is a constant.
            return await this.restClient.AtUrl(uri).Get<ServiceResourceSummaries>();
        }
    }
}

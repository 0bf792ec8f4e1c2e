using System;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Direct calls for source groups, with CRUD and optional maintenanceMode filtering on reads.
    /// </summary>
    public class SourceGroupsFacade
    {
        private IRestClient restClient;
        
        public SourceGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }


        /// <summary>
        /// Get all source groups
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<SourceGroups>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };
            // Keys in queryParameters are added after maintenanceMode; a repeated key throws
            // rather than overriding it.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = "ReferenceData/SourceGroups/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await this.restClient.AtUrl(uri).Get<SourceGroups>();
        }


        /// <summary>
        /// Get all source groups summaries
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<SourceGroupSummaries>> GetSummaries()
        {

            // Summaries accept no filters, so the path is fixed.
            var uri = "ReferenceData/SourceGroups/Summary";
            return await this.restClient.AtUrl(uri).Get<SourceGroupSummaries>();
        }


        /// <summary>
        /// Get a source group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<SourceGroup>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For id 3 the path is "ReferenceData/SourceGroups/3" followed by the built query
            // string.
            var uri = string.Format("ReferenceData/SourceGroups/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await this.restClient.AtUrl(uri).Get<SourceGroup>();
        }


        /// <summary>
        /// Create a source group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<SourceGroup>> Create(SourceGroup data)
        {
            var uri = "ReferenceData/SourceGroups/";
            return await this.restClient.AtUrl(uri).Post<SourceGroup, SourceGroup>(data);
        }


        /// <summary>
        /// Update a source group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<SourceGroup>> Update(int id, SourceGroup data)
        {
            var uri = string.Format("ReferenceData/SourceGroups/{0}", id);
            // Update sends the SourceGroup to its id path, and the server's updated SourceGroup is
            // the response.
            return await this.restClient.AtUrl(uri).Put<SourceGroup, SourceGroup>(data);
        }


        /// <summary>
        /// Delete a source group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = string.Format("ReferenceData/SourceGroups/{0}", id);
            return await this.restClient.AtUrl(uri).Delete();
        }
    }
}

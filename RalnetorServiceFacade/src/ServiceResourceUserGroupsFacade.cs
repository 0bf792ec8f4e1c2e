using System;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Direct calls for service resource user groups; unlike the other facades, no call here takes
    /// maintenanceMode or extra query parameters.
    /// </summary>
    public class ServiceResourceUserGroupsFacade
    {
        private IRestClient restClient;
        
        public ServiceResourceUserGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }


        /// <summary>
        /// Get all service resource user groups
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<ServiceResourceUserGroups>> GetAll()
        {

            // The trailing slash is kept, while the Summary and id paths below have none.
            var uri = "ReferenceData/ServiceResourceUserGroups/";
            return await this.restClient.AtUrl(uri).Get<ServiceResourceUserGroups>();
        }


        /// <summary>
        /// Get all service resource user groups summaries
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<ServiceResourceUserGroupSummaries>> GetSummaries()
        {

            // The literal segment "Summary" comes after the collection path, the same place where
            // Get puts a numeric id.
            var uri = "ReferenceData/ServiceResourceUserGroups/Summary";
            return await this.restClient.AtUrl(uri).Get<ServiceResourceUserGroupSummaries>();
        }


        /// <summary>
        /// Get a service resource user group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<ServiceResourceUserGroup>> Get(int id)
        {

            // The int id is formatted with the current culture; a negative id shows its minus sign
            // in the path.
            var uri = string.Format("ReferenceData/ServiceResourceUserGroups/{0}", id);
            return await this.restClient.AtUrl(uri).Get<ServiceResourceUserGroup>();
        }


        /// <summary>
        /// Create a Service Resource User Group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<ServiceResourceUserGroup>> Create(ServiceResourceUserGroup data)
        {
            var uri = "ReferenceData/ServiceResourceUserGroups/";
            // The body and response types are both ServiceResourceUserGroup.
            return await this.restClient.AtUrl(uri).Post<ServiceResourceUserGroup, ServiceResourceUserGroup>(data);
        }


        /// <summary>
        /// Update a service resource user group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<ServiceResourceUserGroup>> Update(int id, ServiceResourceUserGroup data)
        {
            var uri = string.Format("ReferenceData/ServiceResourceUserGroups/{0}", id);
            // PUT to the id path; the id argument picks the resource, whatever id is inside data.
            return await this.restClient.AtUrl(uri).Put<ServiceResourceUserGroup, ServiceResourceUserGroup>(data);
        }


        /// <summary>
        /// Delete a service resource user group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = string.Format("ReferenceData/ServiceResourceUserGroups/{0}", id);
            // Delete returns NoResponse, so callers get only the status, with no body.
            return await this.restClient.AtUrl(uri).Delete();
        }
    }
}

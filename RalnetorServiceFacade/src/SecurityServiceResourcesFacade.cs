using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches at once the service resource IDs the current user can access.
    /// </summary>
    public class SecurityServiceResourcesFacade
    {
        private IRestClient restClient;

        public SecurityServiceResourcesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get an list of all service resource ids (application objects) for which the current user has access.
        ///
        /// The response data is a <see cref="Contract.ServiceResourceUserGroups"/> object.
        /// </summary>
        public async Task<RestResponse<ServiceResourceUserGroups>> GetAll()
        {
            // The request takes no parameters, so the list returned depends only on the current
            // session.
            string uri = $"Security/ServiceResources/";

            return await this.restClient.AtUrl(uri)
                .Get<ServiceResourceUserGroups>();
        }
    }
}

using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches at once the control groups allowed for the current user group.
    /// </summary>
    public class SecurityControlGroupsFacade
    {
        private IRestClient restClient;

        public SecurityControlGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Control Groups for which the current user has rights based on their current user group.
        ///
        /// The response data is a <see cref="Contract.ControlGroupUserGroups"/> object.
        /// </summary>
        public async Task<RestResponse<ControlGroupUserGroups>> GetAll()
        {
            // The result depends on the user group of the session the rest client is using.
            string uri = $"Security/ControlGroups/";

            return await this.restClient.AtUrl(uri)
                .Get<ControlGroupUserGroups>();
        }
    }
}

using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches at once the hold codes the current user may view.
    /// </summary>
    public class SecurityHoldCodesFacade
    {
        private IRestClient restClient;

        public SecurityHoldCodesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Hold Codes for which the current user has rights to view.
        ///
        /// The response data is a <see cref="Contract.HoldCodeUserGroups"/> object.
        /// </summary>
        public async Task<RestResponse<HoldCodeUserGroups>> GetAll()
        {
            // The request sends no parameters, so the result is set entirely by the current
            // session.
            string uri = $"Security/HoldCodes/";

            return await this.restClient.AtUrl(uri)
                .Get<HoldCodeUserGroups>();
        }
    }
}

using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches at once the modes of sale the current user may use.
    /// </summary>
    public class SecurityModesOfSaleFacade
    {
        private IRestClient restClient;

        public SecurityModesOfSaleFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Mode of Sale for which the current user has rights to use.
        ///
        /// The response data is a <see cref="Contract.ModeOfSaleUserGroups"/> object.
        /// </summary>
        public async Task<RestResponse<ModeOfSaleUserGroups>> GetAll()
        {
            // No parameters are sent, so the result depends only on the current session.
            string uri = $"Security/ModesOfSale/";

            return await this.restClient.AtUrl(uri)
                .Get<ModeOfSaleUserGroups>();
        }
    }
}

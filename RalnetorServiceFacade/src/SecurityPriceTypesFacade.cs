using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches at once the price types the current user may use.
    /// </summary>
    public class SecurityPriceTypesFacade
    {
        private IRestClient restClient;

        public SecurityPriceTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Price Types for which the current user has rights to use.
        ///
        /// The response data is a <see cref="Contract.PriceTypeUserGroups"/> object.
        /// </summary>
        public async Task<RestResponse<PriceTypeUserGroups>> GetAll()
        {
            // The request sends no parameters; the server bases the result on the current session.
            string uri = $"Security/PriceTypes/";

            return await this.restClient.AtUrl(uri)
                .Get<PriceTypeUserGroups>();
        }
    }
}

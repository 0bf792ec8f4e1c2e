using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Handles the retrieval of all credits
    /// </summary>
    public class CreditsFacade
    {
        /// <summary>
        /// This facade is read-only, with a single query endpoint.
        /// </summary>
        private IRestClient restClient;
        public CreditsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Provides get all credits operation
        /// </summary>
        /// <param name="productionElementIds">Comma separated list of ProductionElementIds to get Credits for</param>
        /// <returns>The requested Credits</returns>
        public async Task<RestResponse<CreditResults>> GetCredits(string productionElementIds = "")
        {
            var parameters = new Dictionary<string, object>();
            // The ids are passed as one comma separated string and are not split or validated
            // here.
            parameters["productionElementIds"] = productionElementIds;
            var uri = $"TXN/Credits/" + QueryStringHelper.BuildQueryStrings(parameters);

            var response = await restClient.AtUrl(uri).Get<CreditResults>();
            return response;
        }
    }
}

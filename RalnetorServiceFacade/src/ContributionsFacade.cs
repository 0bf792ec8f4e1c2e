using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Handles crud operations for contributions
    /// </summary>
    public class ContributionsFacade
    {
        /// <summary>
        /// Only create and update are exposed for contributions, and there is no fetch or delete.
        /// </summary>
        private IRestClient restClient;
        public ContributionsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Create a contribution on an order
        /// </summary>
        /// <param name="contribution">Body</param>
        /// <returns>Created contribution. Submitted contribution with ID field populated upon success.</returns>
        public async Task<RestResponse<Contribution>> Create(Contribution contribution)
        {
            var uri = $"TXN/Contributions/";
            // The same type is used for the sent body and the returned body. On success the
            // service fills in the ID.
            var response = await restClient.AtUrl(uri).Post<Contribution, Contribution>(contribution);

            return response;
        }

        /// <summary>
        /// Update an order contribution
        /// </summary>
        /// <param name="contributionId">ID of contribution</param>
        /// <param name="contribution">Body</param>
        /// <returns>Updated contribution. Submitted contribution with updated fields upon success.</returns>
        public async Task<RestResponse<Contribution>> Update(int contributionId, Contribution contribution)
        {
            var uri = $"TXN/Contributions/{contributionId}";
            var response = await restClient.AtUrl(uri).Put<Contribution, Contribution>(contribution);

            return response;
        }
    }
}

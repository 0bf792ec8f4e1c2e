using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Handles crud operations for contributions
    /// </summary>
    public class ContributionsFacadeBatch
    {
        /// <summary>
        /// This mirrors ContributionsFacade but returns unsent Requests for a batch.
        /// </summary>
        private IRestClient restClient;
        public ContributionsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Create a contribution on an order
        /// </summary>
        /// <param name="contribution">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns>Created contribution. Submitted contribution with ID field populated upon success.</returns>
        public Request Create(Contribution contribution, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Contribution"
            };
            // The body is kept by reference until the batch is sent.
            request.Content = contribution;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Contributions/";
            return request;
        }

        /// <summary>
        /// Update an order contribution
        /// </summary>
        /// <param name="contributionId">ID of contribution</param>
        /// <param name="contribution">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns>Updated contribution. Submitted contribution with updated fields upon success.</returns>
        public Request Update(int contributionId, Contribution contribution, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Contribution"
            };
            request.Content = contribution;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Contributions/{contributionId}";
            return request;
        }
    }
}

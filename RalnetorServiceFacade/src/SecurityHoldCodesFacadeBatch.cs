using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds an unsent batch request for the hold codes the current user may view.
    /// </summary>
    public class SecurityHoldCodesFacadeBatch
    {
        private IRestClient restClient;

        public SecurityHoldCodesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Hold Codes for which the current user has rights to view.
        ///
        /// The response data is a <see cref="Contract.HoldCodeUserGroups"/> object.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)

        {
            // Nothing is sent here; Id stays at 0 and ContinueOnError stays false.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/HoldCodes/",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCodeUserGroups"
            };
        }
    }
}

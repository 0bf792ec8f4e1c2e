using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds an unsent batch request for the batch types the current user may use.
    /// </summary>
    public class SecurityBatchTypesFacadeBatch
    {
        private IRestClient restClient;

        public SecurityBatchTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Batch Types for which the current user has rights to use.
        ///
        /// The response data is a <see cref="Contract.BatchTypeUserGroups"/> object.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)

        {
            // Nothing is sent here; the request only runs when the caller's batch is submitted.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/BatchTypes/",
                ReturnTypeString = "Ralnetor.Service.Contract.BatchTypeUserGroups"
            };
        }
    }
}

using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds an unsent batch request for the price types the current user may use.
    /// </summary>
    public class SecurityPriceTypesFacadeBatch
    {
        private IRestClient restClient;

        public SecurityPriceTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Price Types for which the current user has rights to use.
        ///
        /// The response data is a <see cref="Contract.PriceTypeUserGroups"/> object.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)

        {
            // Nothing is sent here; the request runs only when the caller's batch is submitted.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/PriceTypes/",
                ReturnTypeString = "Ralnetor.Service.Contract.PriceTypeUserGroups"
            };
        }
    }
}

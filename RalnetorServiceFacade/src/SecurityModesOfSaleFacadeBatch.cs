using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds an unsent batch request for the modes of sale the current user may use.
    /// </summary>
    public class SecurityModesOfSaleFacadeBatch
    {
        private IRestClient restClient;

        public SecurityModesOfSaleFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Mode of Sale for which the current user has rights to use.
        ///
        /// The response data is a <see cref="Contract.ModeOfSaleUserGroups"/> object.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)

        {
            // This is a GET with no body; its response type name must match ModeOfSaleUserGroups.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/ModesOfSale/",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleUserGroups"
            };
        }
    }
}

using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds an unsent batch request for the service resource IDs the current user can access.
    /// </summary>
    public class SecurityServiceResourcesFacadeBatch
    {
        private IRestClient restClient;

        public SecurityServiceResourcesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get an list of all service resource ids (application objects) for which the current user has access.
        ///
        /// The response data is a <see cref="Contract.ServiceResourceUserGroups"/> object.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)

        {
            // This is a GET with no body; its response type name must match
            // ServiceResourceUserGroups.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/ServiceResources/",
                ReturnTypeString = "Ralnetor.Service.Contract.ServiceResourceUserGroups"
            };
        }
    }
}

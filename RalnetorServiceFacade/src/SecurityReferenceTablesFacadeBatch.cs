using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds an unsent batch request for the reference tables the current user may use or
    /// administer.
    /// </summary>
    public class SecurityReferenceTablesFacadeBatch
    {
        private IRestClient restClient;

        public SecurityReferenceTablesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Reference Tables for which the current user has rights to use / administer.
        ///
        /// The response data is a <see cref="Contract.ReferenceTableUserGroups"/> object.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)

        {
            // This is a GET with no body; its response type name must match
            // ReferenceTableUserGroups.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/ReferenceTables/",
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceTableUserGroups"
            };
        }
    }
}

using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds an unsent batch request for the control groups the current user group may use.
    /// </summary>
    public class SecurityControlGroupsFacadeBatch
    {
        private IRestClient restClient;

        public SecurityControlGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Control Groups for which the current user has rights based on their current user group.
        ///
        /// The response data is a <see cref="Contract.ControlGroupUserGroups"/> object.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)

        {
            // This is a GET with no body; its response type name must match
            // ControlGroupUserGroups.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/ControlGroups/",
                ReturnTypeString = "Ralnetor.Service.Contract.ControlGroupUserGroups"
            };
        }
    }
}

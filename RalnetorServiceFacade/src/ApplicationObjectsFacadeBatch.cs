/*
 * Builds, without sending, a Request that describes a bodiless GET of all application objects and
 * names its result type as a full contract type name string.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ApplicationObjectsFacadeBatch
    {
        private IRestClient restClient;

        public ApplicationObjectsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all <see cref="Ralnetor.Service.Contract.ApplicationObject">Application Objects</see>.
        /// 
        /// The response data is a <see cref="Contract.ApplicationObjects"/> object.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)

        {
            // The URI is plain concatenation, so the base URL must end with a slash.
            // dependsOnRequests passes through unchanged and is null by default.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/ApplicationObjects/",
                ReturnTypeString = "Ralnetor.Service.Contract.ApplicationObjects"
            };
        }
    }
}

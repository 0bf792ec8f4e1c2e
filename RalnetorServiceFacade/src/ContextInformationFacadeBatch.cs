/*
 * Builds a Request that describes a bodiless GET of the context information and returns it unsent,
 * for the caller to run later.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ContextInformationFacadeBatch
    {
        /// <summary>
        /// Used only for its base URL. This class never sends a request through it.
        /// </summary>
        private IRestClient restClient;

        public ContextInformationFacadeBatch(IRestClient restClient)
        {
            // There is no null check here, so a null client fails with NullReferenceException on
            // the first call to Get.
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets the context information.
        ///
        /// The response data is a <see cref="Contract.ContextInformation"/> object.
        /// </summary>
        public Request Get(DependsOnRequests dependsOnRequests = null)

        {
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/ContextInformation/",
                ReturnTypeString = "Ralnetor.Service.Contract.ContextInformation"
            };
        }
    }
}

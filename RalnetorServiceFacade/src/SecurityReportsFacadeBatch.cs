using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds an unsent batch request for the reports the current user may use.
    /// </summary>
    public class SecurityReportsFacadeBatch
    {
        private IRestClient restClient;

        public SecurityReportsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Reports for which the current user has rights to use.
        ///
        /// The response data is a <see cref="Contract.ReportUserGroups"/> object.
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
                Uri = this.restClient.GetBaseUrl() + $"Security/Reports/",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportUserGroups"
            };
        }
    }
}

using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches at once the reports the current user may use.
    /// </summary>
    public class SecurityReportsFacade
    {
        private IRestClient restClient;

        public SecurityReportsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Reports for which the current user has rights to use.
        ///
        /// The response data is a <see cref="Contract.ReportUserGroups"/> object.
        /// </summary>
        public async Task<RestResponse<ReportUserGroups>> GetAll()
        {
            // The trailing slash matches the path in the batch builder.
            string uri = $"Security/Reports/";

            return await this.restClient.AtUrl(uri)
                .Get<ReportUserGroups>();
        }
    }
}

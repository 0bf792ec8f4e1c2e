using Ralnetor.Service.Contract;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Creates and updates contributions through the injected client; each call sends at once and
    /// awaits the response.
    /// </summary>
    public class ContributionFacade
    {
        private IRestClient restClient;

        public ContributionFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'POST /TXN/Contributions/'
        /// </summary>
        public async Task<RestResponse<Contribution>> Create(Contribution contribution)
        {
            // POST goes to the collection path, and the created Contribution comes back in the
            // response.
            return await restClient
                .AtUrl("TXN/Contributions/")
                .Post<Contribution, Contribution>(contribution);
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'PUT /TXN/Contributions/{contributionId}'
        /// </summary>
        public async Task<RestResponse<Contribution>> Update(System.String contributionId, Contribution contribution)
        {
            // The contributionId is formatted in unencoded, and an empty id leaves only
            // "TXN/Contributions/", so the PUT hits the collection path.
            var urlTemplate = "TXN/Contributions/{0}";
            urlTemplate = string.Format(urlTemplate, contributionId);
            return await restClient
                .AtUrl(urlTemplate)
                .Put<Contribution, Contribution>(contribution);
        }
    }
}

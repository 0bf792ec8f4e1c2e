/*
 * Fetches a constituent's contributions through the injected IRestClient with one GET on
 * CRM/Contributions/. Its query string carries the constituent plus optional campaign, fund, date
 * and affiliation filters.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ConstituentContributionsFacade
    {
        IRestClient restClient;
        public ConstituentContributionsFacade(IRestClient restClient) { this.restClient = restClient; }

        /// <summary>
        /// campaignIds and fundIds default to empty strings rather than null and are passed in as
        /// text, so any list format inside them is whatever the caller supplies. startDate and
        /// endDate are nullable, and BuildQueryStrings decides how they are written.
        /// </summary>
        public async Task<RestResponse<ConstituentContributions>> GetAll(int constituentId, string campaignIds = "", string fundIds = "", System.DateTime? startDate = null, System.DateTime? endDate = null, bool? includeAffiliations = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "campaignIds", campaignIds },
                { "fundIds", fundIds },
                { "startDate", startDate },
                { "endDate", endDate },
                { "includeAffiliations", includeAffiliations }
            };
            var uri =  "CRM/Contributions/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<ConstituentContributions>();
        }

    }
}

/*
 * Reads a constituent's attendance history through the injected IRestClient with one GET on
 * CRM/AttendanceHistory/. QueryStringHelper.BuildQueryStrings builds the query string from
 * constituentId and includeAffiliations. No single-record or write calls are offered.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AttendanceHistoryFacade
    {
        IRestClient restClient;
        public AttendanceHistoryFacade(IRestClient restClient) { this.restClient = restClient; }

        public async Task<RestResponse<AttendanceHistories>> GetAll(int constituentId, bool? includeAffiliations = null)
        {
            // includeAffiliations is added even when it is null, which leaves its handling to
            // BuildQueryStrings.
            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            var uri =  "CRM/AttendanceHistory/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<AttendanceHistories>();
        }

    }
}

/*
 * Queries relationships for a constituent through the CRM/Relationships endpoint, which this class
 * exposes only as a filtered list. GetAll puts every filter into a query string and awaits
 * restClient.AtUrl(...).Get for the Relationships result.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class RelationshipsFacade
    {
        /// <summary>
        /// Set by the constructor and never null-checked.
        /// </summary>
        IRestClient restClient;

        public RelationshipsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Relationships>> GetAll(int constituentId, Nullable<int> associatedConstituentId = null, Nullable<bool> includeAffiliations = null, Nullable<DateTime> startActiveDate = null, Nullable<DateTime> endActiveDate = null, Nullable<bool> activeOnly = null)
        {
            // All six filters are added even when null. The two DateTime values are passed boxed,
            // so their text form in the query is entirely up to QueryStringHelper.
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "associatedConstituentId", associatedConstituentId },
                { "includeAffiliations", includeAffiliations },
                { "startActiveDate", startActiveDate },
                { "endActiveDate", endActiveDate },
                { "activeOnly", activeOnly }
            };
            var uri = "CRM/Relationships/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Relationships>();
        }
    }
}

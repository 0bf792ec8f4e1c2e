using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends package history queries at once through the rest client.
    /// </summary>
    public class PackageHistoryFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the PackageHistoryFacade.cs service facade.
        /// </summary>
        public PackageHistoryFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Retrieves records representing a constituent's package history, sorted with the most recent dates first.
        /// </summary>
        /// <param name="constituentId">The Constituent for whom to retrieve package history.</param>
        /// <param name="seasonId">Limit the package history to a single season.</param>
        /// <param name="packageId">Limit the package history to a single Package.</param>
        /// <param name="packageTypeId">Limit the package history to packages of a single package type.</param>
        /// <param name="orderStartDate">Limit the package history to dates later than or equal to the provided order start date.</param>
        /// <param name="orderEndDate">Limit the package history to dates earlier than or equal to the provided order end date.</param>
        /// <param name="includeAffiliations">Include a date's affiliated constituents' package history in the response.</param>
        public async Task<RestResponse<Contract.PackageHistories>> GetAll(int constituentId, int? seasonId = null, int? packageId = null, int? packageTypeId = null, DateTime? orderStartDate = null, DateTime? orderEndDate = null, bool? includeAffiliations = null)
        {
            // Every filter is optional except constituentId; the nullable ones left null are given
            // to the helper as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            { 
                { "constituentId", constituentId }, { "seasonId", seasonId }, { "packageId", packageId }, { "packageTypeId", packageTypeId }, { "orderStartDate", orderStartDate }, { "orderEndDate", orderEndDate }, { "includeAffiliations", includeAffiliations } 
            };

            // Results come back most recent first per the summary; the sort is not set by any
            // query parameter here.
            string uri = "CRM/PackageHistory/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            return await restClient.AtUrl(uri).Get<Contract.PackageHistories>();
        }
    }
}

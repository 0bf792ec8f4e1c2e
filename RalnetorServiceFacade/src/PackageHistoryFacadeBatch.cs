using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of the package history facade.
    /// </summary>
    public class PackageHistoryFacadeBatch
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the PackageHistoryFacadeBatch.cs service facade.
        /// </summary>
        public PackageHistoryFacadeBatch(IRestClient restClient)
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
        public Request GetAll(int constituentId, int? seasonId = null, int? packageId = null, int? packageTypeId = null, DateTime? orderStartDate = null, DateTime? orderEndDate = null, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            // The parameter set and names match the direct GetAll, so both forms produce the same
            // query.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.PackageHistories", 
                    Uri = restClient.GetBaseUrl() + "CRM/PackageHistory/" + QueryStringHelper.BuildQueryStrings(new Dictionary<string, object>() { { "constituentId", constituentId }, { "seasonId", seasonId }, { "packageId", packageId }, { "packageTypeId", packageTypeId }, { "orderStartDate", orderStartDate }, { "orderEndDate", orderEndDate }, { "includeAffiliations", includeAffiliations }  }) 
            };
        }
    }
}

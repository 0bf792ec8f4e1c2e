using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends payment history queries at once through the rest client.
    /// </summary>
    public class PaymentHistoryFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the PaymentHistoryFacade.cs service facade.
        /// </summary>
        public PaymentHistoryFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Returns paginated result of constituent's payment history.
        /// </summary>
        /// <param name="constituentId">The ID of the constituent for which to retrieve payment history.</param>
        /// <param name="includeAffiliates">Include donors affiliated with the current donor as part of selection criteria.</param>
        /// <param name="page">Number of page to return.</param>
        /// <param name="pageSize">Number of pledges to return per page.</param>
        /// <param name="sortByField">Field to sort by.</param>
        /// <param name="sortByDirection">Direction to sort by.</param>
        /// <param name="startDate">Start date for pledge selection.</param>
        /// <param name="endDate">End date for pledge selection.</param>
        /// <param name="paymentTypeId">Filter the results by payment type. Use the admin payment types API to obtain valid payment types.</param>
        /// <param name="transactionId">Filter the results by transaction type. Use the admin transactions type API to obtain valid transaction type ids.</param>
        public async Task<RestResponse<Contract.PaymentHistoryResponse>> GetAll(int? constituentId = null, bool? includeAffiliates = null, int? page = null, int? pageSize = null, string sortByField = "", string sortByDirection = "", DateTime? startDate = null, DateTime? endDate = null, int? paymentTypeId = null, int? transactionId = null)
        {
            // Unlike the other facades, constituentId is nullable here, so a call can build a
            // query with no constituent filter; the key is affiliates, not affiliations.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            { 
                { "constituentId", constituentId }, { "includeAffiliates", includeAffiliates }, { "page", page }, { "pageSize", pageSize }, { "sortByField", sortByField }, { "sortByDirection", sortByDirection }, { "startDate", startDate }, { "endDate", endDate }, { "paymentTypeId", paymentTypeId }, { "transactionId", transactionId } 
            };

            // Paging and sort values go through unchecked; page and pageSize ranges are left to
            // the server.
            string uri = "CRM/PaymentHistory/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            return await restClient.AtUrl(uri).Get<Contract.PaymentHistoryResponse>();
        }
    }
}

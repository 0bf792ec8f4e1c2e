using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of the payment history facade.
    /// </summary>
    public class PaymentHistoryFacadeBatch
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the PaymentHistoryFacadeBatch.cs service facade.
        /// </summary>
        public PaymentHistoryFacadeBatch(IRestClient restClient)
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
        public Request GetAll(int? constituentId = null, bool? includeAffiliates = null, int? page = null, int? pageSize = null, string sortByField = "", string sortByDirection = "", DateTime? startDate = null, DateTime? endDate = null, int? paymentTypeId = null, int? transactionId = null, DependsOnRequests dependsOnRequests = null)
        {
            // Mirrors the direct form, including the nullable constituentId and the
            // includeAffiliates key.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.PaymentHistoryResponse", 
                    Uri = restClient.GetBaseUrl() + "CRM/PaymentHistory/" + QueryStringHelper.BuildQueryStrings(new Dictionary<string, object>() { { "constituentId", constituentId }, { "includeAffiliates", includeAffiliates }, { "page", page }, { "pageSize", pageSize }, { "sortByField", sortByField }, { "sortByDirection", sortByDirection }, { "startDate", startDate }, { "endDate", endDate }, { "paymentTypeId", paymentTypeId }, { "transactionId", transactionId }  }) 
            };
        }
    }
}

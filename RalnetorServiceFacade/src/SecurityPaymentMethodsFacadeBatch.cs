using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of SecurityPaymentMethodsFacade. It returns an unsent GET whose query
    /// string carries the optional amount.
    /// </summary>
    public class SecurityPaymentMethodsFacadeBatch
    {
        private IRestClient restClient;

        public SecurityPaymentMethodsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of payment methods active for the current CRM instance/access profile along with error and disable messages for each.
        /// If an amount is specified will also return minimum and maximum payment amounts for each payment method.
        ///
        /// The response data is a <see cref="Contract.PaymentMethodUserGroups"/> object.
        /// </summary>
        /// <param name="amount">An optional amount to check for maximum and minimum payment amounts.</param>
        public Request GetAll(decimal? amount = default, DependsOnRequests dependsOnRequests = null)

        {
            // The nullable amount is boxed into the dictionary, so null stays null and is not
            // turned into 0.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { nameof(amount), amount },
                };

            // Uri is filled in after the query string has been built, below.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethodUserGroups"
            };
            // Must use the same path as the direct call, so that batched and direct requests reach
            // the same resource.
            string url = $"Security/PaymentMethods/" + QueryStringHelper.BuildQueryStrings(parameters);
            request.Uri = this.restClient.GetBaseUrl() + url;
            return request;
        }
    }
}

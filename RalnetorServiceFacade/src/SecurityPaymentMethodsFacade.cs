using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches payment methods at once, with optional minimum and maximum amounts when an amount is
    /// given.
    /// </summary>
    public class SecurityPaymentMethodsFacade
    {
        private IRestClient restClient;

        public SecurityPaymentMethodsFacade(IRestClient restClient)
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
        public async Task<RestResponse<PaymentMethodUserGroups>> GetAll(decimal? amount = default)
        {
            // amount defaults to null. How a null value appears in the query string is decided by
            // QueryStringHelper.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { nameof(amount), amount },
                };

            // The amount is sent only as a query value; the request has no body.
            string uri = $"Security/PaymentMethods/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await this.restClient.AtUrl(uri)
                .Get<PaymentMethodUserGroups>();
        }
    }
}

using Newtonsoft.Json;using System.Collections.Generic;using System.Threading.Tasks;using System;using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends payment method requests right away through the rest client, using relative
    /// "TXN/PaymentMethods" paths.
    /// </summary>
    public class PaymentMethodsFacade {
        private IRestClient restClient;

        public PaymentMethodsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }


        /// <summary>
        /// This method returns a list of payment methods.
        /// </summary>
        /// <param name="paymentTypeIds">Comma-delimited list of payment method type ids to return.</param>
        /// <param name="maintenanceMode">if true, the method returns all payment methods; otherwise, the method returns only payment methods enabled for the current user.</param>
        public async Task<RestResponse<PaymentMethods>> GetAll(string paymentTypeIds = "", bool? maintenanceMode = false)
        {
            var parameters = new Dictionary<string, object> {{"paymentTypeIds", paymentTypeIds}, {"maintenanceMode", maintenanceMode}};
            var uri = "TXN/PaymentMethods/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PaymentMethods>();
        }

        /// <summary>
        /// This method returns a single payment method.
        /// </summary>
        /// <param name="paymentMethodId">Payment method id.</param>
        public async Task<RestResponse<PaymentMethod>> Get(int paymentMethodId)
        {
            var uri = $"TXN/PaymentMethods/{paymentMethodId}";
            return await restClient.AtUrl(uri).Get<PaymentMethod>();
        }

        /// <summary>
        /// This method creates a new payment method.
        /// </summary>
        /// <param name="paymentMethod">Payment method.</param>
        public async Task<RestResponse<PaymentMethod>> Create(PaymentMethod paymentMethod)
        {
            var uri = "TXN/PaymentMethods/";
            return await restClient.AtUrl(uri).Post<PaymentMethod, PaymentMethod>(paymentMethod);
        }

        /// <summary>
        /// This method returns a payment method based on a set of conditions.  Conditions are provided by a card
        /// reader device.
        /// </summary>
        /// <param name="cardReaderTypeId">Card reader type id.  Proivded by the card reader device.</param>
        public async Task<RestResponse<CheckPaymentMethodResponse>> Check(int cardReaderTypeId)
        {
            var parameters = new Dictionary<string, object> {{"cardReaderTypeId", cardReaderTypeId}};
            // Check is a GET with the card reader type in the query, not a POST, so it carries no
            // body.
            var uri = "TXN/PaymentMethods/Check" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<CheckPaymentMethodResponse>();
        }

        /// <summary>
        /// This method returns a payment method, by matching a mnemonic reference id to a payment medthod.
        /// </summary>
        /// <param name="cardReaderTypeId">Card reader type id, provided by the card reader device.</param>
        /// <param name="mnemonic">Mnemonic value, provided by the card reader device.</param>
        public async Task<RestResponse<PaymentMethod>> TranslateMnemonic(int cardReaderTypeId, int mnemonic)
        {
            var parameters = new Dictionary<string, object> {{"cardReaderTypeId", cardReaderTypeId}, {"mnemonic", mnemonic}};
            // Both values are ints, so a mnemonic that is not numeric cannot be sent through this
            // method.
            var uri = "TXN/PaymentMethods/TranslateMnemonic" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PaymentMethod>();
        }

        /// <summary>
        /// This method updates a payment method.
        /// </summary>
        /// <param name="paymentMethodId">Payment method id.</param>
        /// <param name="paymentMethod">Payment method.</param>
        public async Task<RestResponse<PaymentMethod>> Update(int paymentMethodId, PaymentMethod paymentMethod)
        {
            var uri = $"TXN/PaymentMethods/{paymentMethodId}";
            return await restClient.AtUrl(uri).Put<PaymentMethod, PaymentMethod>(paymentMethod);
        }

        /// <summary>
        /// This method deletes a payment method.
        /// </summary>
        /// <param name="paymentMethodId">Payment method id.</param>
        public async Task<RestResponse<NoResponse>> Delete(int paymentMethodId)
        {
            var uri = $"TXN/PaymentMethods/{paymentMethodId}";
            return await restClient.AtUrl(uri).Delete();
        }
    }
}

using Newtonsoft.Json;using System.Collections.Generic;using System.Threading.Tasks;using System;using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends payment method user group requests right away through the rest client, with relative
    /// "TXN/PaymentMethodUserGroups" paths.
    /// </summary>
    public class PaymentMethodUserGroupsFacade {
        private IRestClient restClient;

        public PaymentMethodUserGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }


        /// <summary>
        /// This method returns a list of payment method user groups.
        /// </summary>
        /// <param name="userGroup">User group name.</param>
        /// <param name="amount">Amount.</param>
        /// <param name="maintenanceMode">Maintenance mode.</param>
        public async Task<RestResponse<PaymentMethodUserGroups>> GetAll(string userGroup = "", decimal? amount = null, bool? maintenanceMode = false)
        {
            // The amount parameter is a nullable decimal left at null by default, while
            // maintenanceMode defaults to false; how each is written into the query is up to
            // QueryStringHelper.
            var parameters = new Dictionary<string, object> {{"userGroup", userGroup}, {"amount", amount}, {"maintenanceMode", maintenanceMode}};
            var uri = "TXN/PaymentMethodUserGroups/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PaymentMethodUserGroups>();
        }

        /// <summary>
        /// This method returns a single payment mehtod user group.
        /// </summary>
        /// <param name="paymentMethodUserGroupId">Payment method user group id.</param>
        public async Task<RestResponse<PaymentMethodUserGroup>> Get(int paymentMethodUserGroupId)
        {
            var uri = $"TXN/PaymentMethodUserGroups/{paymentMethodUserGroupId}";
            return await restClient.AtUrl(uri).Get<PaymentMethodUserGroup>();
        }

        /// <summary>
        /// This method creates a new payment method user group.
        /// </summary>
        /// <param name="paymentMethodUserGroup">Payment method user group.</param>
        public async Task<RestResponse<PaymentMethodUserGroup>> Create(PaymentMethodUserGroup paymentMethodUserGroup)
        {
            var uri = "TXN/PaymentMethodUserGroups/";
            // The same PaymentMethodUserGroup type is used for the request body and the response,
            // so the server's copy comes back as a new object rather than updating the one passed
            // in.
            return await restClient.AtUrl(uri).Post<PaymentMethodUserGroup, PaymentMethodUserGroup>(paymentMethodUserGroup);
        }

        /// <summary>
        /// This method updates a payment method user group.
        /// </summary>
        /// <param name="paymentMethodUserGroupId">Payment method user group id.</param>
        /// <param name="paymentMethodUserGroup">Payment method user group.</param>
        public async Task<RestResponse<PaymentMethodUserGroup>> Update(int paymentMethodUserGroupId, PaymentMethodUserGroup paymentMethodUserGroup)
        {
            var uri = $"TXN/PaymentMethodUserGroups/{paymentMethodUserGroupId}";
            return await restClient.AtUrl(uri).Put<PaymentMethodUserGroup, PaymentMethodUserGroup>(paymentMethodUserGroup);
        }

        /// <summary>
        /// This method deletes a payment method user group.
        /// </summary>
        /// <param name="paymentMethodUserGroupId">Payment method user group id.</param>
        public async Task<RestResponse<NoResponse>> Delete(int paymentMethodUserGroupId)
        {
            var uri = $"TXN/PaymentMethodUserGroups/{paymentMethodUserGroupId}";
            // The Delete call returns NoResponse, so success can only be read from the response
            // itself, not from a returned group.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}

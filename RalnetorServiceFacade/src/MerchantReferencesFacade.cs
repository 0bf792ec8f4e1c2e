/*
 * Looks up a merchant reference at PaymentGateway/MerchantReference. The merchant account and
 * payment id go in as query parameters built by QueryStringHelper, and a GET is sent through the
 * injected IRestClient.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class MerchantReferencesFacade
    {
        private IRestClient restClient;

        public MerchantReferencesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<MerchantReference>> Reference(string merchantAccount, int paymentId)
        {
            // Both keys are always added to the dictionary, even when merchantAccount is null.
            // QueryStringHelper decides how a null is written.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "merchantAccount", merchantAccount },
                { "paymentId", paymentId }
            };
            var uri = $"PaymentGateway/MerchantReference/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<MerchantReference>();
        }
    }
}

/*
 * Posts a PaymentComponentRequest to PaymentGateway/PaymentComponent/ and returns the typed
 * PaymentComponentResponse. Although the method is named Get, the call is a POST because the
 * request object travels in the body.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentComponentFacade
    {
        private IRestClient restClient;

        public PaymentComponentFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<PaymentComponentResponse>> GetPaymentComponent(PaymentComponentRequest request)
        {
            var uri = $"PaymentGateway/PaymentComponent/";

            return await restClient.AtUrl(uri).Post<PaymentComponentRequest, PaymentComponentResponse>(request);
        }
    }
}

/*
 * Fetches the merchant list with a single GET to PaymentGateway/Merchants/ through the injected
 * IRestClient and returns the typed Merchants response. No parameters are involved.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class MerchantsFacade
    {
        private IRestClient restClient;

        public MerchantsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Merchants>> GetMerchants()
        {
            var uri = $"PaymentGateway/Merchants/";

            return await restClient.AtUrl(uri).Get<Merchants>();
        }
    }
}

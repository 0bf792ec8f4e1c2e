/*
 * Fetches the payment gateway configuration over REST: the constructor stores an IRestClient, and
 * GetConfiguration points it at a fixed relative path and awaits a typed GET.
 */
using Ralnetor.Service.Contract;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class ConfigurationFacade
    {
        private IRestClient restClient;

        public ConfigurationFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /PaymentGateway/Configuration/'
        /// </summary>
        public async Task<RestResponse<PaymentGatewayConfiguration>> GetConfiguration()
        {
            var urlTemplate = "PaymentGateway/Configuration/";
            // No parameters or query string are added, and the response body is read as a
            // PaymentGatewayConfiguration.
            return await restClient.AtUrl(urlTemplate).Get<PaymentGatewayConfiguration>();
        }
    }
}

/*
 * Builds, rather than sends, a GET Request describing the same merchant reference lookup as
 * MerchantReferencesFacade, so other code can execute it. The client is used only for its base
 * URL.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class MerchantReferencesFacadeBatch
    {
        private IRestClient restClient;

        public MerchantReferencesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request Reference(string merchantAccount, int paymentId, DependsOnRequests dependsOnRequests = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "merchantAccount", merchantAccount },
                { "paymentId", paymentId }
            };
            // Id is fixed at 0 and ContinueOnError at false. ReturnTypeString names the contract
            // type the response should be read as. The path is appended to GetBaseUrl() with no
            // separator inserted.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MerchantReference",
                Content = null,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/MerchantReference/{QueryStringHelper.BuildQueryStrings(parameters)}"
            };
        }
    }
}

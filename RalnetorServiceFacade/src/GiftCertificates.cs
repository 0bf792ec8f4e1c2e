/*
 * Looks up and unlocks gift certificates, and fetches transaction details for a redemption, under
 * Finance/GiftCertificates. Certificates are addressed by a number string rather than an int id.
 * GiftCertificatesFacade awaits each call through the injected client, and
 * GiftCertificatesFacadeBatch returns equivalent Request objects with the base URL prepended. Get
 * is a GET, while Unlock and TransactionDetailsForRedemption are both POSTs.
 */
using System;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class GiftCertificatesFacade
    { 
        private IRestClient restClient;
        public GiftCertificatesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The number is concatenated into the path as given, with no encoding in this method. For
        /// example, ABC123 reads Finance/GiftCertificates/ABC123.
        /// </summary>
        public async Task<RestResponse<Service.Contract.GiftCertificateInfo>> Get(string giftCertificateNumber)
        {
            string uri = "Finance/GiftCertificates/" + giftCertificateNumber;
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.GiftCertificateInfo>();
        }

        /// <summary>
        /// The number appears twice: in the path before /Unlock and as the string POST body. The
        /// response is read as GiftCertificateInfo, the same type Get returns.
        /// </summary>
        public async Task<RestResponse<Service.Contract.GiftCertificateInfo>> Unlock(string giftCertificateNumber)
        {
            string uri = "Finance/GiftCertificates/" + giftCertificateNumber + "/Unlock";
            return await restClient
                .AtUrl(uri)
                .Post<string, Service.Contract.GiftCertificateInfo>(giftCertificateNumber);
        }

        /// <summary>
        /// The redemption request travels in the body of a POST to a fixed path, and the result is
        /// read as GiftCertificateTransactions.
        /// </summary>
        public async Task<RestResponse<Service.Contract.GiftCertificateTransactions>> TransactionDetailsForRedemption(Service.Contract.GiftCertificateRedemptionRequest giftCertificateRedemptionRequest)
        { 
            string uri = "Finance/GiftCertificates/TransactionDetailsForRedemption";

            return await restClient
                .AtUrl(uri)
                .Post<Service.Contract.GiftCertificateRedemptionRequest, Service.Contract.GiftCertificateTransactions>(giftCertificateRedemptionRequest);
        }
    }

    public class GiftCertificatesFacadeBatch
    { 
        private IRestClient restClient;
        public GiftCertificatesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Builds the same path as the direct Get by plain concatenation after the base URL, with a
        /// null body.
        /// </summary>
        public Service.Contract.Request Get(string giftCertificateNumber, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "GET",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.GiftCertificateInfo",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = null;

            request.Uri = restClient.GetBaseUrl() + "Finance/GiftCertificates/" + giftCertificateNumber;

            return request;
        }

        /// <summary>
        /// Content is the certificate number string, matching the body the direct Unlock posts. The
        /// same number also forms the path.
        /// </summary>
        public Service.Contract.Request Unlock(string giftCertificateNumber, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "POST",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.GiftCertificateInfo",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = giftCertificateNumber;

            request.Uri = restClient.GetBaseUrl() + "Finance/GiftCertificates/" + giftCertificateNumber + "/Unlock";

            return request;
        }

        /// <summary>
        /// POST with the redemption request as Content. ReturnTypeString names
        /// GiftCertificateTransactions.
        /// </summary>
        public Service.Contract.Request TransactionDetailsForRedemption(Service.Contract.GiftCertificateRedemptionRequest giftCertificateRedemptionRequest, Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            Service.Contract.Request request = new Service.Contract.Request
            {
                HttpMethod = "POST",
                Id = 0,
                ReturnTypeString = "Ralnetor.Service.Contract.GiftCertificateTransactions",
                DependsOnRequests = dependsOnRequests,
                ContinueOnError = false
            };

            request.Content = giftCertificateRedemptionRequest;

            request.Uri = restClient.GetBaseUrl() + "Finance/GiftCertificates/TransactionDetailsForRedemption";

            return request;
        }
    }
}

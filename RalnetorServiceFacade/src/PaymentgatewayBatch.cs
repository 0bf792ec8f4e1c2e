/*
 * Mirrors Paymentgateway with the Request-building variants of the same ten facades, all
 * constructed once around the shared IRestClient passed in. Callers reach each gateway area
 * through a property whose private setter keeps it fixed after construction.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class PaymentgatewayBatch
    {
        IRestClient restClient;
        public MerchantReferencesFacadeBatch MerchantReferences { get; private set; }
        public MerchantsFacadeBatch Merchants { get; private set; }
        public EMVFacadeBatch EMV { get; private set; }
        public PaymentComponentFacadeBatch PaymentComponent { get; private set; }
        public PaymentGatewayCredentialsFacadeBatch PaymentGatewayCredentials { get; private set; }
        public PaymentGatewayNotificationsFacadeBatch PaymentGatewayNotifications { get; private set; }
        public PaymentGatewayAccountsFacadeBatch PaymentGatewayAccounts { get; private set; }
        public AuthorizationFacadeBatch Authorization { get; private set; }
        public PaymentGatewayConfigurationFacadeBatch PaymentGatewayConfiguration { get; private set; }
        public PaymentGatewayActivitiesFacadeBatch PaymentGatewayActivities { get; private set; }
        /// <summary>
        /// All ten builders receive the same client, so the requests they build take their base URL
        /// from that single instance.
        /// </summary>
        public PaymentgatewayBatch(IRestClient restClient)
        {
            this.restClient = restClient;
            MerchantReferences = new MerchantReferencesFacadeBatch(restClient);
            Merchants = new MerchantsFacadeBatch(restClient);
            EMV = new EMVFacadeBatch(restClient);
            PaymentComponent = new PaymentComponentFacadeBatch(restClient);
            PaymentGatewayCredentials = new PaymentGatewayCredentialsFacadeBatch(restClient);
            PaymentGatewayNotifications = new PaymentGatewayNotificationsFacadeBatch(restClient);
            PaymentGatewayAccounts = new PaymentGatewayAccountsFacadeBatch(restClient);
            Authorization = new AuthorizationFacadeBatch(restClient);
            PaymentGatewayConfiguration = new PaymentGatewayConfigurationFacadeBatch(restClient);
            PaymentGatewayActivities = new PaymentGatewayActivitiesFacadeBatch(restClient);
        }
    }

}

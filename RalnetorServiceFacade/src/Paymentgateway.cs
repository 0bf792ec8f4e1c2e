/*
 * Collects ten payment-gateway facades as read-only properties of one object, covering merchants,
 * EMV, payment components, gateway credentials, notifications, accounts, authorization,
 * configuration and activities. The constructor builds each facade once around the same
 * IRestClient, so all gateway calls made through this object go through that one client.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class Paymentgateway
    {
        IRestClient restClient;
        public MerchantReferencesFacade MerchantReferences { get; private set; }
        public MerchantsFacade Merchants { get; private set; }
        public EMVFacade EMV { get; private set; }
        public PaymentComponentFacade PaymentComponent { get; private set; }
        public PaymentGatewayCredentialsFacade PaymentGatewayCredentials { get; private set; }
        public PaymentGatewayNotificationsFacade PaymentGatewayNotifications { get; private set; }
        public PaymentGatewayAccountsFacade PaymentGatewayAccounts { get; private set; }
        public AuthorizationFacade Authorization { get; private set; }
        public PaymentGatewayConfigurationFacade PaymentGatewayConfiguration { get; private set; }
        public PaymentGatewayActivitiesFacade PaymentGatewayActivities { get; private set; }
        /// <summary>
        /// Each facade gets the identical client reference. Replacing the client therefore requires
        /// a new Paymentgateway, because the private setters block reassignment from outside.
        /// </summary>
        public Paymentgateway(IRestClient restClient)
        {
            this.restClient = restClient;
            MerchantReferences = new MerchantReferencesFacade(restClient);
            Merchants = new MerchantsFacade(restClient);
            EMV = new EMVFacade(restClient);
            PaymentComponent = new PaymentComponentFacade(restClient);
            PaymentGatewayCredentials = new PaymentGatewayCredentialsFacade(restClient);
            PaymentGatewayNotifications = new PaymentGatewayNotificationsFacade(restClient);
            PaymentGatewayAccounts = new PaymentGatewayAccountsFacade(restClient);
            Authorization = new AuthorizationFacade(restClient);
            PaymentGatewayConfiguration = new PaymentGatewayConfigurationFacade(restClient);
            PaymentGatewayActivities = new PaymentGatewayActivitiesFacade(restClient);
        }
    }

}

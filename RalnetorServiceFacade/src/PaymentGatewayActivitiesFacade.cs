/*
 * Provides create, read, update and delete calls for payment gateway activities under
 * PaymentGateway/PaymentGatewayActivities. Collection calls use the path with a trailing slash,
 * and calls on a single activity put its id in the path. Every call goes through the injected
 * IRestClient and awaits its typed result.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentGatewayActivitiesFacade
    {
        private IRestClient restClient;

        public PaymentGatewayActivitiesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<PaymentGatewayActivities>> GetAll()
        {
            var uri = $"PaymentGateway/PaymentGatewayActivities/";

            return await restClient.AtUrl(uri).Get<PaymentGatewayActivities>();
        }

        /// <summary>
        /// For id 12 the request goes to PaymentGateway/PaymentGatewayActivities/12. The id is not
        /// checked before the request is sent.
        /// </summary>
        public async Task<RestResponse<PaymentGatewayActivity>> Get(int paymentGatewayActivityId)
        {
            var uri = $"PaymentGateway/PaymentGatewayActivities/{paymentGatewayActivityId}";

            return await restClient.AtUrl(uri).Get<PaymentGatewayActivity>();
        }

        public async Task<RestResponse<PaymentGatewayActivity>> Create(PaymentGatewayActivity paymentGatewayActivity)
        {
            var uri = $"PaymentGateway/PaymentGatewayActivities/";

            return await restClient.AtUrl(uri).Post<PaymentGatewayActivity, PaymentGatewayActivity>(paymentGatewayActivity);
        }

        /// <summary>
        /// The path id and the body are set separately, so nothing here ties the id in the path to
        /// any id inside paymentGatewayActivity.
        /// </summary>
        public async Task<RestResponse<PaymentGatewayActivity>> Update(int paymentGatewayActivityId, PaymentGatewayActivity paymentGatewayActivity)
        {
            var uri = $"PaymentGateway/PaymentGatewayActivities/{paymentGatewayActivityId}";

            return await restClient.AtUrl(uri).Put<PaymentGatewayActivity, PaymentGatewayActivity>(paymentGatewayActivity);
        }

        public async Task<RestResponse<NoResponse>> Delete(int paymentGatewayActivityId)
        {
            var uri = $"PaymentGateway/PaymentGatewayActivities/{paymentGatewayActivityId}";

            return await restClient.AtUrl(uri).Delete();
        }
    }
}

/*
 * Wraps the PaymentGateway/Notifications endpoints. These cover looking up notifications by
 * merchant reference, creating, reading, updating and deleting notification events, and a Check
 * call that also sends an optional sinceDateTime. Query-based calls build a parameter dictionary
 * and append the string from QueryStringHelper, while single-event calls put the event id in the
 * path. All calls go through the injected IRestClient and await a typed RestResponse.
 */
using System;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentGatewayNotificationsFacade
    {
        private IRestClient restClient;

        public PaymentGatewayNotificationsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<RalnetorPaymentsNotifications>> GetNotification(string merchantReference)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "merchantReference", merchantReference }
            };
            // The query here follows Notifications/ with a slash. GetAllNotificationEvents and
            // Check append theirs directly after Events and Check, with no slash.
            var uri = $"PaymentGateway/Notifications/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<RalnetorPaymentsNotifications>();
        }

        public async Task<RestResponse<NotificationEvent>> GetNotificationEvent(int notificationEventId)
        {
            var uri = $"PaymentGateway/Notifications/Events/{notificationEventId}";

            return await restClient.AtUrl(uri).Get<NotificationEvent>();
        }

        /// <summary>
        /// notificationType defaults to an empty string rather than null, so both keys are always
        /// in the dictionary. QueryStringHelper decides how an empty value is written.
        /// </summary>
        public async Task<RestResponse<NotificationEvents>> GetAllNotificationEvents(string reference, string notificationType = "")
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "reference", reference },
                { "notificationType", notificationType }
            };
            var uri = $"PaymentGateway/Notifications/Events{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<NotificationEvents>();
        }

        public async Task<RestResponse<NotificationEvent>> CreateNotificationEvent(NotificationEvent notificationEvent)
        {
            // Create posts to Events without a trailing slash, while the id-based calls use
            // Events/{id}.
            var uri = $"PaymentGateway/Notifications/Events";

            return await restClient.AtUrl(uri).Post<NotificationEvent, NotificationEvent>(notificationEvent);
        }

        public async Task<RestResponse<NotificationEvent>> Update(int notificationEventId, NotificationEvent notificationEvent)
        {
            // For id 3 the PUT goes to PaymentGateway/Notifications/Events/3 with
            // notificationEvent as the body, and the event returned by the service comes back.
            var uri = $"PaymentGateway/Notifications/Events/{notificationEventId}";

            return await restClient.AtUrl(uri).Put<NotificationEvent, NotificationEvent>(notificationEvent);
        }

        public async Task<RestResponse<NoResponse>> DeleteNotificationEvent(int notificationEventId)
        {
            var uri = $"PaymentGateway/Notifications/Events/{notificationEventId}";

            return await restClient.AtUrl(uri).Delete();
        }

        public async Task<RestResponse<RalnetorPaymentsNotifications>> Check(string merchantReference, DateTime? sinceDateTime = null)
        {
            // A null sinceDateTime is still added as a null value, so the key is always passed to
            // QueryStringHelper.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "merchantReference", merchantReference },
                { "sinceDateTime", sinceDateTime }
            };
            var uri = $"PaymentGateway/Notifications/Check{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<RalnetorPaymentsNotifications>();
        }
    }
}

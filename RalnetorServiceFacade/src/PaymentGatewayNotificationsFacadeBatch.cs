/*
 * Produces Request descriptions, built but not sent, for each call in
 * PaymentGatewayNotificationsFacade, using the same paths, query parameters and response types.
 * Query-based methods build the same dictionaries and append the QueryStringHelper output after
 * the base URL and path. Id-based methods interpolate the id into the path, and POST and PUT place
 * the event in Content. Every Request has Id 0 and ContinueOnError false, and dependsOnRequests is
 * copied through unchanged, defaulting to null.
 */
using System;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
// ReSharper disable CheckNamespace
namespace Ralnetor.Service.Facade
{
    public class PaymentGatewayNotificationsFacadeBatch
    {
        private IRestClient restClient;

        public PaymentGatewayNotificationsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetNotification(string merchantReference, DependsOnRequests dependsOnRequests = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "merchantReference", merchantReference }
            };
            // The whole Uri, query included, is fixed when the Request is built. The base URL is
            // read from the client now, not when the request runs.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.RalnetorPaymentsNotifications",
                Content = null,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/Notifications/{QueryStringHelper.BuildQueryStrings(parameters)}"
            };
        }

        public Request GetNotificationEvent(int notificationEventId, DependsOnRequests dependsOnRequests = null)
        {

            // For id 9 the Uri is the base URL followed by PaymentGateway/Notifications/Events/9,
            // sent as a GET with no Content.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.NotificationEvent",
                Content = null,
                Uri = $"{restClient.GetBaseUrl()}PaymentGateway/Notifications/Events/{notificationEventId}"
            };
        }

        /// <summary>
        /// dependsOnRequests comes after the optional notificationType. A caller who passes a
        /// dependency without a type must either name the argument or pass the empty string
        /// explicitly.
        /// </summary>
        public Request GetAllNotificationEvents(string reference, string notificationType = "", DependsOnRequests dependsOnRequests = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "reference", reference },
                { "notificationType", notificationType }
            };
            // The query follows Events directly with no slash, matching GetAllNotificationEvents
            // in the direct facade.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.NotificationEvents",
                Content = null,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/Notifications/Events{QueryStringHelper.BuildQueryStrings(parameters)}"
            };
        }

        public Request CreateNotificationEvent(NotificationEvent notificationEvent, DependsOnRequests dependsOnRequests = null)
        {

            // The event object is stored as Content and is not serialized here. The expected
            // response type is the created NotificationEvent.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NotificationEvent",
                Content = notificationEvent,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/Notifications/Events"
            };
        }

        public Request Update(int notificationEventId, NotificationEvent notificationEvent, DependsOnRequests dependsOnRequests = null)
        {

            // The PUT carries the event as Content and its id in the path. ReturnTypeString
            // matches the type the direct facade's Put returns.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.NotificationEvent",
                Content = notificationEvent,
                Uri = $"{restClient.GetBaseUrl()}PaymentGateway/Notifications/Events/{notificationEventId}"
            };
        }

        public Request DeleteNotificationEvent(int notificationEventId, DependsOnRequests dependsOnRequests = null)
        {

            // The DELETE carries no Content and names NoResponse as its return type.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Content = null,
                Uri = $"{restClient.GetBaseUrl()}PaymentGateway/Notifications/Events/{notificationEventId}"
            };
        }

        /// <summary>
        /// As in GetAllNotificationEvents, dependsOnRequests comes last, after the optional
        /// sinceDateTime.
        /// </summary>
        public Request Check(string merchantReference, DateTime? sinceDateTime = null, DependsOnRequests dependsOnRequests = null)
        {
            // sinceDateTime is placed in the dictionary even when it is null. QueryStringHelper
            // decides how a null value appears in the Uri.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "merchantReference", merchantReference },
                { "sinceDateTime", sinceDateTime }
            };
            // ReturnTypeString matches GetNotification's because both endpoints return
            // RalnetorPaymentsNotifications.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.RalnetorPaymentsNotifications",
                Content = null,
                Uri = restClient.GetBaseUrl() + $"PaymentGateway/Notifications/Check{QueryStringHelper.BuildQueryStrings(parameters)}"
            };
        }
    }
}
